// Stand-in for the host CAD API: the thermal properties of a material (conductivity in internal units).
namespace Autodesk.Revit.DB
{
    public class ThermalAsset
    {
        internal ThermalAsset() { }

        public string Name { get; set; } = "";
        public double ThermalConductivity { get; set; }

        public ThermalAsset Copy() => new ThermalAsset { Name = Name, ThermalConductivity = ThermalConductivity };
    }
}
