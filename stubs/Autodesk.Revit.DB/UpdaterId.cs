// Stand-in for the host CAD API: the id of an updater: its add-in and its own GUID.
using System;

namespace Autodesk.Revit.DB
{
    public class UpdaterId
    {
        private readonly AddInId addInId;
        private readonly Guid guid;

        public UpdaterId(AddInId addInId, Guid guid)
        {
            this.addInId = addInId;
            this.guid = guid;
        }

        public AddInId GetAddInId() => addInId;
        public Guid GetGUID() => guid;
    }
}
