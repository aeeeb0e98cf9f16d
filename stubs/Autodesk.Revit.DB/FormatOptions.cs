// Stand-in for the host CAD API: how a document shows values of a spec (unit and rounding).
namespace Autodesk.Revit.DB
{
    public class FormatOptions
    {
        private readonly ForgeTypeId unitTypeId;

        internal FormatOptions(ForgeTypeId unitTypeId, double accuracy) { this.unitTypeId = unitTypeId; Accuracy = accuracy; }

        public double Accuracy { get; set; }
        public ForgeTypeId GetUnitTypeId() => unitTypeId;
    }
}
