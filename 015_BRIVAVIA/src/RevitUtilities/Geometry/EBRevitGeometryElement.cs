/*
 * Holds a Revit GeometryElement and turns it into an EBBaseGeometry, which carries vertex,
 * triangle and 2D top-view contour lists. GetGeometry creates a fresh geometry with empty lists
 * and fills it by passing it, the stored element and 0 to InitialiseMeshRec.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace RevitUtilities.Geometry
{

    public partial class EBRevitGeometryElement
    {
        public class EBBaseGeometry
        {
            //-------------------------------------------------------------------------------
            public EBBaseGeometry()
            {
                // All three lists are created here, so a new geometry never holds null lists even
                // when nothing is added.
                mVertices = new List<XYZ>();
                mTriangles = new List<uint>();
                m2DTopViewContour = new List<XYZ>();
            }

            public List<XYZ> mVertices;
            public List<uint> mTriangles;
            public List<XYZ> m2DTopViewContour;
        }

        public EBRevitGeometryElement(GeometryElement inRvtGeometryElement)
        {
            mRvtGeomtryElement = inRvtGeometryElement;
        }

        public EBBaseGeometry GetGeometry()
        {
            EBBaseGeometry lGeometry = new EBBaseGeometry();
            // A new EBBaseGeometry is made on each call, so repeated calls return separate results
            // instead of adding to one.
            InitialiseMeshRec(lGeometry, mRvtGeomtryElement, 0);
            return lGeometry;
        }

        public GeometryElement mRvtGeomtryElement;
    }

   
}
