// Stand-in for the host CAD API: why a layer makes a compound structure invalid.
namespace Autodesk.Revit.DB
{
    public enum CompoundStructureError { NoLayers, LayerTooThin, MembraneTooThick }
}
