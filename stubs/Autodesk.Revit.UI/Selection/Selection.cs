// Stand-in for the host CAD UI API: the selection and the user's picks, answered from HostScript.Picks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI.Selection
{
    /// <summary>
    /// Picks come from the HostScript.Picks queue as comma-separated element ids or x,y,z; an empty
    /// queue or no allowed element throws OperationCanceledException, like a cancelled pick in
    /// Revit.
    /// </summary>
    public enum ObjectType { Nothing, Element, PointOnElement, Edge, Face, LinkedElement, Subelement }

    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
    }

    public class Selection
    {
        private readonly Document document;
        private List<ElementId> selected = new List<ElementId>();

        internal Selection(Document document) { this.document = document; }

        public ICollection<ElementId> GetElementIds() => selected.Where(id => document.GetElement(id) != null).ToList();
        public void SetElementIds(ICollection<ElementId> elementIds) { selected = elementIds.ToList(); }

        public Reference PickObject(ObjectType objectType) => PickObject(objectType, null, null);
        public Reference PickObject(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt) =>
            PickObjects(objectType, selectionFilter, statusPrompt).First();

        public IList<Reference> PickObjects(ObjectType objectType, string statusPrompt) => PickObjects(objectType, null, statusPrompt);

        /// <summary>
        /// objectType is ignored: results reference whole elements, not the picked edge or face.
        /// </summary>
        public IList<Reference> PickObjects(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt)
        {
            var picked = new List<Reference>();
            foreach (string part in NextPick(statusPrompt).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Element e = document.GetElement(new ElementId(long.Parse(part.Trim(), CultureInfo.InvariantCulture)));
                if (e == null || (selectionFilter != null && !selectionFilter.AllowElement(e))) continue;
                picked.Add(new Reference(e));
            }
            if (picked.Count == 0) throw new Autodesk.Revit.Exceptions.OperationCanceledException();
            return picked;
        }

        public XYZ PickPoint(string statusPrompt)
        {
            double[] c = NextPick(statusPrompt).Split(',').Select(s => double.Parse(s.Trim(), CultureInfo.InvariantCulture)).ToArray();
            return new XYZ(c[0], c[1], c[2]);
        }

        private static string NextPick(string prompt)
        {
            if (prompt != null) Console.WriteLine("[pick] " + prompt);
            if (HostScript.Picks.Count == 0) throw new Autodesk.Revit.Exceptions.OperationCanceledException();
            return HostScript.Picks.Dequeue();
        }
    }
}
