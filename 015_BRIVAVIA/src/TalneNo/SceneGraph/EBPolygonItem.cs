/*
 * A mesh item that adds a point, a normal and contour lists as file parameters, and registers
 * itself under "polygon", the type name every EBMeshItem writes.
 */
using System.Collections.Generic;

namespace TalneNo.SceneGraph
{
    public class EBPolygonItem : EBMeshItem
    {
        public TalneNo.Geometry.EB3DPoint Point { get; set; }
        public TalneNo.Geometry.EB3DPoint Normal { get; set; }

        
        public List<TalneNo.Geometry.EB3DPoint> ContourVertices { get; set; }
        public List<int> ContourSizes { get; set; }

        public List<bool> ContourOrientations { get; set; }

        public List<int> ContourParents { get; set; }


        public EBPolygonItem()
        {
            ContourOrientations = new List<bool>();
            ContourParents = new List<int>();
            ContourSizes = new List<int>();
            ContourVertices = new List<TalneNo.Geometry.EB3DPoint>();
            // Registration runs in the constructor, so Invoke can create this class only after one
            // instance exists.
            EBItem.RegisterItemType("polygon", typeof(EBPolygonItem));

            Parameters.Add(new EB3DPointParam("point", this, typeof(EBPolygonItem).GetProperty(nameof(Point))));
            Parameters.Add(new EB3DPointParam("normal", this, typeof(EBPolygonItem).GetProperty(nameof(Normal))));

            Parameters.Add(new EBPoint3DListParam("contour_vertices", this, typeof(EBPolygonItem).GetProperty(nameof(ContourVertices))));
            Parameters.Add(new EBIntListParam("contour_sizes", this, typeof(EBPolygonItem).GetProperty(nameof(ContourSizes))));

            // Orientations use the bool-list text format and are written as "1" and "-1".
            Parameters.Add(new EBBoolListParam("contour_orientations", this, typeof(EBPolygonItem).GetProperty(nameof(ContourOrientations))));
            Parameters.Add(new EBIntListParam("contour_parents", this, typeof(EBPolygonItem).GetProperty(nameof(ContourParents))));

            ItemType = "polygon";
        }
    }
}
