// Stand-in for the host CAD API: an asset property of four numbers (a colour: red, green, blue, alpha in 0..1).
using System;
using System.Linq;

namespace Autodesk.Revit.DB.Visual
{
    public class AssetPropertyDoubleArray4d : AssetProperty
    {
        internal double[] values;
        internal bool editable;

        internal AssetPropertyDoubleArray4d(string name, double[] values) : base(name) { this.values = values.ToArray(); }

        public Color GetValueAsColor() => new Color((byte)Math.Round(values[0] * 255), (byte)Math.Round(values[1] * 255), (byte)Math.Round(values[2] * 255));

        public void SetValueAsColor(Color color)
        {
            if (!editable) throw new Autodesk.Revit.Exceptions.InvalidOperationException("The asset is not being edited in an AppearanceAssetEditScope.");
            values = new[] { color.Red / 255.0, color.Green / 255.0, color.Blue / 255.0, values[3] };
        }

        internal override AssetProperty Copy() => new AssetPropertyDoubleArray4d(Name, values) { connected = connected };
    }
}
