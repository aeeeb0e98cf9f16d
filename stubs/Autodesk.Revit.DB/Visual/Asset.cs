// Stand-in for the host CAD API: a rendering asset (appearance) with named properties.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.Visual
{
    public class Asset : AssetProperty
    {
        internal readonly List<AssetProperty> properties = new List<AssetProperty>();

        internal Asset(string name) : base(name) { }

        public AssetProperty FindByName(string name) => properties.FirstOrDefault(p => p.Name == name);

        /// <summary>A copy of this asset under another name.</summary>
        internal Asset Copy(string name)
        {
            var copy = new Asset(name);
            foreach (AssetProperty p in properties) copy.properties.Add(p.Copy());
            return copy;
        }

        internal override AssetProperty Copy() => Copy(Name);

        /// <summary>The appearance library of the host stand-in: one generic appearance with a plain diffuse colour.</summary>
        internal static IList<Asset> Library()
        {
            var generic = new Asset("Generic");
            generic.properties.Add(new AssetPropertyDoubleArray4d(Generic.GenericDiffuse, new[] { 0.5, 0.5, 0.5, 1.0 }));
            return new List<Asset> { generic };
        }
    }

    public enum AssetType { Appearance = 4 }
}
