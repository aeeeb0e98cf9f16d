/*
 * Describes a mesh triangle by three unsigned vertex ids and a normal. The parameterless
 * constructor points the normal along +Z, while the id constructor leaves Normale null.
 */
using System;

namespace TalneNo.Geometry
{
    public class EB3DTriangle
    {
        public EB3DTriangle()
        {
            Normale = new EB3DVector(0, 0, 1);
        }

        public EB3DTriangle(UInt32 v1, UInt32 v2, UInt32 v3)
        {
            VertexId1 = v1;
            VertexId2 = v2;
            VertexId3 = v3;
        }

        public UInt32 VertexId1 { get; set; }
        public UInt32 VertexId2 { get; set; }
        public UInt32 VertexId3 { get; set; }
        public EB3DVector Normale { get; set; }
    }
}
