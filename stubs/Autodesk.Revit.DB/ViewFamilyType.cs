// Stand-in for the host CAD API: a view type (model file: "viewFamily": "Drafting").
namespace Autodesk.Revit.DB
{
    public class ViewFamilyType : ElementType
    {
        internal ViewFamilyType() { }

        public ViewFamily ViewFamily { get; internal set; } = ViewFamily.Invalid;

        internal override void ReadData(Newtonsoft.Json.Linq.JObject data)
        {
            base.ReadData(data);
            if (data["viewFamily"] != null) ViewFamily = (ViewFamily)System.Enum.Parse(typeof(ViewFamily), (string)data["viewFamily"]);
        }

        internal override void WriteData(Newtonsoft.Json.Linq.JObject data)
        {
            base.WriteData(data);
            data["viewFamily"] = ViewFamily.ToString();
        }
    }
}
