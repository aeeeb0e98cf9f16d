// Stand-in for the host CAD API: names of the generic appearance schema's properties.
namespace Autodesk.Revit.DB.Visual
{
    public static class Generic
    {
        public static readonly string GenericDiffuse = "generic_diffuse";
    }
}
