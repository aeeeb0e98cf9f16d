// Stand-in for the host CAD API: ids of parameter groups (members added as the project's code names them).
using System.Linq;

namespace Autodesk.Revit.DB
{
    public static class GroupTypeId
    {
        public static ForgeTypeId Geometry => new ForgeTypeId("autodesk.parameter.group:geometry-1.0.0");
        public static ForgeTypeId StructuralSectionGeometry => new ForgeTypeId("autodesk.parameter.group:structuralSectionGeometry-1.0.0");

        /// <summary>The group a model file names by member (e.g. "StructuralSectionGeometry"); unknown names give no group.</summary>
        internal static ForgeTypeId Named(string name) =>
            typeof(GroupTypeId).GetProperty(name ?? "")?.GetValue(null) as ForgeTypeId ?? new ForgeTypeId("");

        /// <summary>The member name of a group (what Named reads), or null for a group that is not a member.</summary>
        internal static string NameOf(ForgeTypeId group) =>
            typeof(GroupTypeId).GetProperties().FirstOrDefault(g => (ForgeTypeId)g.GetValue(null) == group)?.Name;
    }
}
