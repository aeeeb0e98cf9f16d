using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace RevitDBImporter.RevitDBManager
{
    public class CompoundStructureManager
    {
        private readonly Document revitProject;

        public CompoundStructureManager(Document revitProject)
        {
            this.revitProject = revitProject;
        }

        public CompoundStructure GetCompoundStructure(HostObjAttributes elementType)
        {
            return elementType.GetCompoundStructure();
        }

        // Layer thicknesses come in millimetres; the layer type names the layer's function (Structure when unknown).
        public void SetLayers(CompoundStructure structure, IList<Layer> layers)
        {
            // Layers keep the given order; SetLayers replaces all layers the structure had.
            List<CompoundStructureLayer> structureLayers = new List<CompoundStructureLayer>();

            foreach (Layer layer in layers)
            {
                Material material = MaterialsManager.FindOrCreate(this.revitProject, layer);

                // Names match ignoring case, and a number string is taken as an enum value; null
                // or unknown gives Structure.
                if (!Enum.TryParse(layer.Type, true, out MaterialFunctionAssignment function)) function = MaterialFunctionAssignment.Structure;

                // For example 200 mm becomes about 0.656 internal feet.
                structureLayers.Add(new CompoundStructureLayer(UnitUtils.ConvertToInternalUnits(layer.Thickness, UnitTypeId.Millimeters), function, material.Id));
            }

            // Changes only this structure; the type keeps its old layers until the structure is
            // set back on it.
            structure.SetLayers(structureLayers);
        }
    }
}
