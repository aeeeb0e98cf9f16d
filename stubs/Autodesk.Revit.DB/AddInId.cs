// Stand-in for the host CAD API: the id of an add-in (its manifest AddInId).
using System;

namespace Autodesk.Revit.DB
{
    public class AddInId
    {
        public AddInId(Guid val) { }
    }
}
