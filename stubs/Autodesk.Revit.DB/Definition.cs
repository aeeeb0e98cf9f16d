// Stand-in for the host CAD API: a parameter's definition (name, and built-in id or shared GUID).
using System;

namespace Autodesk.Revit.DB
{
    public abstract class Definition
    {
        public string Name { get; internal set; }
        public virtual ForgeTypeId GetDataType() => new ForgeTypeId("");
        internal ForgeTypeId groupTypeId = new ForgeTypeId("");
        public ForgeTypeId GetGroupTypeId() => groupTypeId;
    }

    public class InternalDefinition : Definition
    {
        public BuiltInParameter BuiltInParameter { get; internal set; } = BuiltInParameter.INVALID;
        public ElementId Id { get; internal set; }
        /// <summary>The spec of a parameter bound from a shared definition (empty otherwise).</summary>
        internal ForgeTypeId dataType = new ForgeTypeId("");
        public override ForgeTypeId GetDataType() => dataType;
    }

    public class ExternalDefinition : Definition
    {
        public Guid GUID { get; internal set; }
        internal ParameterType ParameterType { get; set; }
        public bool Visible { get; internal set; } = true;
        public override ForgeTypeId GetDataType() => ParameterType == ParameterType.Length ? SpecTypeId.Length : ParameterType == ParameterType.Text ? new ForgeTypeId("autodesk.spec:spec.string-2.0.0") : new ForgeTypeId("");
    }
}
