/*
 * Describes a solution as layers. BRIVAVIASolutionLayers groups type identifiers with an ordered
 * list of BRIVAVIALayer entries. Each layer carries a name, a thickness stored as text, a Revit
 * material function and core-boundary flags.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace BRIVAVIA
{
    public class BRIVAVIALayer
    {
        public string Name { get; set; }
        public string Thickness { get; set; }
        public MaterialFunctionAssignment Function { get; set; }
        public bool IsCoreBoundary { get; set; }
        public bool IsSecondCoreBoundary { get; set; }
        public bool ForceIfZeroThickness { get; set; }

        public BRIVAVIALayer()
        {
            IsCoreBoundary = false;
            IsSecondCoreBoundary = false;
        }

    }

    public class BRIVAVIASolutionLayers
    {
        
        public string SolutionTypeName{ get; set; }
        public string SolutionTypeId { get; set; }
        public string SolutionRevitType { get; set; }
        /// <summary>
        /// Starts as an empty list; GetRevitConfiguration treats a solution as layered only when
        /// this list has entries.
        /// </summary>
        public List<BRIVAVIALayer> Layers { get; set; }
        public object SolutionCodification { get; internal set; }

        public BRIVAVIASolutionLayers()
        {
            SolutionTypeName = "";
            SolutionTypeId = "";
            Layers = new List<BRIVAVIALayer>();
        }
    }
}
