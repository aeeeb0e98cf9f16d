// Stand-in for the host CAD API: a level (model file: "elevation" in feet).
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class Level : Element
    {
        internal Level() { category = BuiltInCategory.OST_Levels; }

        public double Elevation { get; set; }

        internal override void ReadData(JObject data) { Elevation = (double?)data["elevation"] ?? 0; }
        internal override void WriteData(JObject data) { data["elevation"] = Elevation; }
    }
}
