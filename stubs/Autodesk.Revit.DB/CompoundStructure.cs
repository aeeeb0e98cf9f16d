// Stand-in for the host CAD API: the layers of a wall, floor, roof or ceiling type.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class CompoundStructure
    {
        private List<CompoundStructureLayer> layers = new List<CompoundStructureLayer>();

        internal CompoundStructure() { }

        public static CompoundStructure CreateSimpleCompoundStructure(IList<CompoundStructureLayer> layers) =>
            new CompoundStructure { layers = layers.ToList() };

        public IList<CompoundStructureLayer> GetLayers() => layers.ToList();
        public void SetLayers(IList<CompoundStructureLayer> layers) { this.layers = layers.ToList(); }

        private readonly int[] shellLayers = new int[2];

        public int GetNumberOfShellLayers(ShellLayerType shellLayerType) => shellLayers[(int)shellLayerType];

        public void SetNumberOfShellLayers(ShellLayerType shellLayerType, int numLayers)
        {
            if (numLayers < 0 || numLayers > layers.Count)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The number of shell layers is not valid for this structure.", "numLayers");
            shellLayers[(int)shellLayerType] = numLayers;
        }

        /// <summary>Valid when it has layers, membranes have no width and every other layer has some.</summary>
        public bool IsValid(Document doc, out IDictionary<int, CompoundStructureError> errMap, out IDictionary<int, int> twoLayerErrorsMap)
        {
            errMap = new Dictionary<int, CompoundStructureError>();
            twoLayerErrorsMap = new Dictionary<int, int>();
            if (layers.Count == 0) errMap[-1] = CompoundStructureError.NoLayers;
            for (int i = 0; i < layers.Count; i++)
            {
                bool membrane = layers[i].Function == MaterialFunctionAssignment.Membrane;
                if (membrane && layers[i].Width > 0) errMap[i] = CompoundStructureError.MembraneTooThick;
                else if (!membrane && layers[i].Width <= 0) errMap[i] = CompoundStructureError.LayerTooThin;
            }
            return errMap.Count == 0;
        }
    }
}
