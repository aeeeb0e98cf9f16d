// Stand-in for the host CAD API: a wall type.
namespace Autodesk.Revit.DB
{
    public class WallType : HostObjAttributes
    {
        internal WallType() { category = BuiltInCategory.OST_Walls; }

        private WallFunction function = WallFunction.Exterior;

        /// <summary>Kept in the model file as "function".</summary>
        public WallFunction Function
        {
            get => function;
            set { Document?.CheckModifiable(); function = value; Document?.MarkModified(this); }
        }

        internal override void ReadData(Newtonsoft.Json.Linq.JObject data)
        {
            base.ReadData(data);
            if (data["function"] != null) function = (WallFunction)System.Enum.Parse(typeof(WallFunction), (string)data["function"]);
        }

        internal override void WriteData(Newtonsoft.Json.Linq.JObject data)
        {
            base.WriteData(data);
            data["function"] = function.ToString();
        }
    }
}
