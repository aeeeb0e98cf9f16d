// Stand-in only (no such type in the host API): points and lines in the model file ([x, y, z] in feet).
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    internal static class GeometryJson
    {
        internal static XYZ Point(JToken t) => t == null ? null : new XYZ((double)t[0], (double)t[1], (double)t[2]);
        internal static JArray Write(XYZ p) => new JArray(p.X, p.Y, p.Z);
        internal static Curve ReadLine(JToken t) => t == null ? null : Line.CreateBound(Point(t[0]), Point(t[1]));
        internal static JArray WriteLine(Curve c) => new JArray(Write(c.GetEndPoint(0)), Write(c.GetEndPoint(1)));
    }
}
