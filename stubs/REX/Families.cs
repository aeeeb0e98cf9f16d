// Stand-in for the REX content generator: reads a structural family type's section (REX.ContentGenerator.Converters,
// REX.ContentGenerator.Families, REX.Common). The section kind comes from the type's "Section Shape" text parameter
// (an ESectionType name) and its dimensions from the type's length parameters; no outline is drawn from them.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using REX.Common;
using REX.ContentGenerator.Families;
using REX.ContentGenerator.Geometry;

namespace REX.Common
{
    public enum ESectionType
    {
        None, Unknown, Angle, AngleParallel, Channel, CChannel, C_Channel, TrussChord, TrussCurveChord, SquareTube, PipePile,
        SolidRectangle, SolidRectangular, SolidRound, SolidCircular, SolidCircular_SecCat, Box, IBeam, I_Beam, H, Tee, T,
        CircularPipe, Curve, PolyLine, RHSTube, SquarePipe, StiffenedAngle, TrapezoidTube, TriangleTube, Rectangular,
        Concrete_Rectangle, Concrete_ContourSlab, Concrete_Circle, OutSizeRectangular, InsideOutRectangular, Z_Channel,
        CType, CTypeStretched, I_BeamWithChannelConstraints, QType, RbarRectLinear
    }

    public enum ECategoryType { Structural, SectionParam }
}

namespace REX.ContentGenerator.Families
{
    public class REXFamilyType { }

    public class REXFamilyType_ParamSection : REXFamilyType
    {
        internal REXFamilyType_ParamSection(REXSectionParamDescription parameters) { Parameters = parameters; }
        public REXSectionParamDescription Parameters { get; }
    }

    public class REXSectionParamDescription
    {
        public ESectionType SectionType { get; internal set; }
        public Dictionary<string, double> Dimensions { get; } = new Dictionary<string, double>();
        public bool Tapered { get; internal set; }
        public Contour_Section GetContour(bool closed) => new Contour_Section();
    }
}

namespace REX.ContentGenerator.Converters
{
    public class RVTFamilyConverter
    {
        private readonly ExternalCommandData context;
        public RVTFamilyConverter(ExternalCommandData context, bool showProgress) { this.context = context; }

        /// <summary>The type's section, or null when the type names no section shape.</summary>
        public REXFamilyType GetFamily(FamilySymbol symbol, ECategoryType category)
        {
            string shape = symbol.LookupParameter("Section Shape")?.AsString();
            if (!Enum.TryParse(shape, out ESectionType type)) return null;
            var description = new REXSectionParamDescription { SectionType = type };
            foreach (Parameter p in symbol.Parameters.Cast<Parameter>().Where(p => p.StorageType == StorageType.Double && p.HasValue))
                description.Dimensions[p.Definition.Name] = p.AsDouble();
            return new REXFamilyType_ParamSection(description);
        }
    }
}
