// Stand-in for the host CAD API: the type of a host object (wall, floor, roof and ceiling types).
namespace Autodesk.Revit.DB
{
    public class HostObjAttributes : ElementType
    {
        private CompoundStructure structure;

        internal HostObjAttributes() { }

        public CompoundStructure GetCompoundStructure() => structure == null ? null : CompoundStructure.CreateSimpleCompoundStructure(structure.GetLayers());

        public void SetCompoundStructure(CompoundStructure compoundStructure)
        {
            Document?.CheckModifiable();
            // A null structure clears the layers in this stub, whereas the host API throws
            // ArgumentNullException for null.
            structure = compoundStructure == null ? null : CompoundStructure.CreateSimpleCompoundStructure(compoundStructure.GetLayers());
            Document?.MarkModified(this);
        }

        /// <summary>Layers in the model file: "layers": [[width, "Function", materialId], ...].</summary>
        internal override void ReadData(Newtonsoft.Json.Linq.JObject data)
        {
            base.ReadData(data);
            var layers = data["layers"] as Newtonsoft.Json.Linq.JArray;
            if (layers == null) return;
            var list = new System.Collections.Generic.List<CompoundStructureLayer>();
            foreach (Newtonsoft.Json.Linq.JArray l in layers)
                list.Add(new CompoundStructureLayer((double)l[0], (MaterialFunctionAssignment)System.Enum.Parse(typeof(MaterialFunctionAssignment), (string)l[1]), new ElementId((long)l[2])));
            structure = CompoundStructure.CreateSimpleCompoundStructure(list);
        }

        internal override void WriteData(Newtonsoft.Json.Linq.JObject data)
        {
            base.WriteData(data);
            if (structure == null) return;
            var layers = new Newtonsoft.Json.Linq.JArray();
            foreach (CompoundStructureLayer l in structure.GetLayers())
                layers.Add(new Newtonsoft.Json.Linq.JArray(l.Width, l.Function.ToString(), l.MaterialId.Value));
            data["layers"] = layers;
        }
    }
}
