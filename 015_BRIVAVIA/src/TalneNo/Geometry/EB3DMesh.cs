/*
 * Holds a mesh as a list of vertex positions and a list of triangles, both created empty and
 * reassignable only inside the assembly.
 */
using System.Collections.Generic;

namespace TalneNo.Geometry
{
    public class EB3DMesh
    {
        public EB3DMesh()
        {
            Vertexs = new List<EB3DVector>();
            Triangles = new List<EB3DTriangle>();
        }

        public List<EB3DVector> Vertexs { get; internal set; }
        public List<EB3DTriangle> Triangles { get; internal set; }
    }
}
