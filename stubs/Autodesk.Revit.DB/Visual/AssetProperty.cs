// Stand-in for the host CAD API: a named property of a rendering asset; it may have an asset connected (a texture).
namespace Autodesk.Revit.DB.Visual
{
    public class AssetProperty
    {
        internal Asset connected;

        internal AssetProperty(string name) { Name = name; }

        public string Name { get; }
        public Asset GetSingleConnectedAsset() => connected;

        internal virtual AssetProperty Copy() => new AssetProperty(Name) { connected = connected };
    }
}
