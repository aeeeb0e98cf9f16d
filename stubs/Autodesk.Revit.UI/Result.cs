// Stand-in for the host CAD UI API: the result of a command or an add-in start.
namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }
}
