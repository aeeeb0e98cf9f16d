// Stand-in for the host CAD API: an appearance asset element of a document (model file: "diffuse": [r, g, b, a] in 0..1).
using System.Linq;
using Autodesk.Revit.DB.Visual;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class AppearanceAssetElement : Element
    {
        internal Asset asset = Asset.Library()[0].Copy("");

        internal AppearanceAssetElement() { }

        public static AppearanceAssetElement Create(Document document, string name, Asset asset)
        {
            document.CheckModifiable();
            if (document.AllElements.OfType<AppearanceAssetElement>().Any(a => a.Name == name))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The name is already in use for an appearance asset.", "name");
            return document.AddElement(new AppearanceAssetElement { Name = name, asset = asset.Copy(name) });
        }

        public Asset GetRenderingAsset() => asset.Copy(Name);

        internal override void ReadData(JObject data)
        {
            asset = Asset.Library()[0].Copy(Name);
            if (data["diffuse"] is JArray d) ((AssetPropertyDoubleArray4d)asset.FindByName(Generic.GenericDiffuse)).values = d.Select(v => (double)v).ToArray();
        }

        internal override void WriteData(JObject data)
        {
            if (asset.FindByName(Generic.GenericDiffuse) is AssetPropertyDoubleArray4d d) data["diffuse"] = new JArray(d.values);
        }
    }
}
