// Stand-in for the host CAD API: the id of an updater: its add-in and its own GUID.
using System;

namespace Autodesk.Revit.DB
{
    public class UpdaterId
    {
        private readonly Guid guid;

        public UpdaterId(AddInId addInId, Guid guid) { this.guid = guid; }

        public Guid GetGUID() => guid;
    }
}
