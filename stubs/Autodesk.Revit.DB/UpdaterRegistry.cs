// Stand-in for the host CAD API: the registered updaters and their triggers. On every commit (Document.Committing)
// each updater whose trigger covers elements modified in the transaction runs, inside the still open transaction;
// changes the updaters make do not trigger updaters again.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public static class UpdaterRegistry
    {
        private class Registered
        {
            public IUpdater Updater;
            public readonly List<ElementFilter> Triggers = new List<ElementFilter>();
        }

        private static readonly List<Registered> updaters = new List<Registered>();

        public static void RegisterUpdater(IUpdater updater)
        {
            if (Find(updater.GetUpdaterId()) != null)
                throw new Autodesk.Revit.Exceptions.ArgumentException("An updater with this id is already registered.", "updater");
            updaters.Add(new Registered { Updater = updater });
        }

        public static void AddTrigger(UpdaterId id, ElementFilter filter, ChangeType change)
        {
            Registered registered = Find(id) ?? throw new Autodesk.Revit.Exceptions.ArgumentException("No updater with this id is registered.", "id");
            registered.Triggers.Add(filter);
        }

        private static Registered Find(UpdaterId id) => updaters.FirstOrDefault(r => r.Updater.GetUpdaterId().GetGUID() == id.GetGUID());

        internal static void RunUpdaters(Document document)
        {
            List<Element> modified = document.modifiedIds.Select(document.GetElement).Where(e => e != null).ToList();
            foreach (Registered registered in updaters.ToList())
            {
                List<ElementId> ids = modified.Where(e => registered.Triggers.Any(f => f.PassesFilter(e))).Select(e => e.Id).ToList();
                if (ids.Count > 0) registered.Updater.Execute(new UpdaterData(document, ids));
            }
        }
    }
}
