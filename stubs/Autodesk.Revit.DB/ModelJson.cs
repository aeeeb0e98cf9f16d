// Stand-in only (no such type in the host API): values of the model file: points and lines ([x, y, z] in feet),
// element ids (absent = none) and colours ([r, g, b]).
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    internal static class ModelJson
    {
        internal static XYZ Point(JToken t) => t == null ? null : new XYZ((double)t[0], (double)t[1], (double)t[2]);
        internal static JArray Write(XYZ p) => new JArray(p.X, p.Y, p.Z);
        internal static Curve ReadLine(JToken t) => t == null ? null : Line.CreateBound(Point(t[0]), Point(t[1]));
        internal static JArray WriteLine(Curve c) => new JArray(Write(c.GetEndPoint(0)), Write(c.GetEndPoint(1)));
        internal static ElementId Id(JToken t) => t == null ? ElementId.InvalidElementId : new ElementId((long)t);
        internal static Color ReadColor(JToken t) => t == null ? null : new Color((byte)t[0], (byte)t[1], (byte)t[2]);
        internal static JArray Write(Color c) => new JArray(c.Red, c.Green, c.Blue);
    }
}
