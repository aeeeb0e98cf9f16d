// Stand-in for the host CAD API: how a command's transactions are handled.
namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual, ReadOnly }
}
