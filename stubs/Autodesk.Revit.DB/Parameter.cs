// Stand-in for the host CAD API: a value of an element, typed by StorageType.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class Parameter
    {
        internal object stored;
        /// <summary>Derived values (pipe elevations, insulation, ...): read from and applied to the element's data.</summary>
        internal System.Func<object> compute;
        internal System.Action<object> apply;
        internal object value { get => compute != null ? compute() : stored; set { if (apply != null) apply(value); else stored = value; } }

        internal Parameter(Element element, InternalDefinition definition, StorageType storageType)
        {
            Element = element;
            Definition = definition;
            StorageType = storageType;
        }

        public Element Element { get; }
        public Definition Definition { get; }
        public StorageType StorageType { get; internal set; }
        public ElementId Id => ((InternalDefinition)Definition).Id;
        public bool IsReadOnly { get; internal set; }
        public bool IsShared => GUID != Guid.Empty;
        public Guid GUID { get; internal set; }
        public bool HasValue => value != null;

        public string AsString() => StorageType == StorageType.String ? (string)value : null;
        public double AsDouble() => StorageType == StorageType.Double && value != null ? (double)value : 0.0;
        public int AsInteger() => StorageType == StorageType.Integer && value != null ? (int)value : 0;
        public ElementId AsElementId() => StorageType == StorageType.ElementId ? (value as ElementId ?? ElementId.InvalidElementId) : ElementId.InvalidElementId;

        /// <summary>The unit the document shows the value in: its spec (the computed area is an area) in the document's units.</summary>
        public ForgeTypeId GetUnitTypeId()
        {
            ForgeTypeId spec = (Definition as InternalDefinition)?.BuiltInParameter == BuiltInParameter.HOST_AREA_COMPUTED ? SpecTypeId.Area : Definition.GetDataType();
            if (StorageType != StorageType.Double || spec.TypeId == "")
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The parameter has no unit.");
            return (Element?.Document?.GetUnits() ?? new Units(UnitSystem.Metric)).GetFormatOptions(spec).GetUnitTypeId();
        }

        public string AsValueString()
        {
            switch (StorageType)
            {
                // A double is written as its raw internal value (feet for lengths) in invariant
                // culture with no unit symbol, unlike the host, which formats it in the document's
                // display units.
                case StorageType.Double: return value == null ? null : AsDouble().ToString(CultureInfo.InvariantCulture);
                case StorageType.Integer: return value == null ? null : AsInteger().ToString(CultureInfo.InvariantCulture);
                case StorageType.ElementId: return Element?.Document?.GetElement(AsElementId())?.Name;
                default: return AsString();
            }
        }

        public bool Set(string v) => StorageType == StorageType.String && Assign(v);
        public bool Set(double v) => StorageType == StorageType.Double && Assign(v);
        public bool Set(int v) => StorageType == StorageType.Integer ? Assign(v) : StorageType == StorageType.Double && Assign((double)v);
        public bool Set(ElementId v) => StorageType == StorageType.ElementId && Assign(v);

        public bool SetValueString(string text)
        {
            switch (StorageType)
            {
                // The text is parsed as an internal-unit number in invariant culture, unlike the
                // host, which reads it as a value in the document's display units and converts it.
                case StorageType.Double: return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) && Set(d);
                case StorageType.Integer: return int.TryParse(text, out int i) && Set(i);
                case StorageType.String: return Set(text);
                default: return false;
            }
        }

        private bool Assign(object v)
        {
            if (IsReadOnly)
                throw new Autodesk.Revit.Exceptions.InvalidOperationException("The parameter is read-only.");
            Element?.Document?.CheckModifiable();
            value = v;
            Element?.Document?.MarkModified(Element);
            return true;
        }
    }
}
