// Stand-in for the host CAD API: ids of specs (members added as the project's code names them).
namespace Autodesk.Revit.DB
{
    public class SpecTypeId
    {
        public static ForgeTypeId Length => new ForgeTypeId("autodesk.spec.aec:length-2.0.0");
        public static ForgeTypeId Area => new ForgeTypeId("autodesk.spec.aec:area-2.0.0");
        public static ForgeTypeId HeatTransferCoefficient => new ForgeTypeId("autodesk.spec.aec.energy:heatTransferCoefficient-2.0.0");
        public static ForgeTypeId ThermalConductivity => new ForgeTypeId("autodesk.spec.aec.energy:thermalConductivity-2.0.0");
        public static ForgeTypeId PipeSize => new ForgeTypeId("autodesk.spec.aec.piping:pipeSize-2.0.0");
    }
}
