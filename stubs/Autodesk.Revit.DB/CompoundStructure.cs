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

        public int LayerCount => layers.Count;
        public double GetWidth() => layers.Sum(l => l.Width);
        public IList<CompoundStructureLayer> GetLayers() => layers.ToList();
        public void SetLayers(IList<CompoundStructureLayer> layers) { this.layers = layers.ToList(); }
    }
}
