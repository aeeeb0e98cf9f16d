using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Infrastructure;

namespace Autodesk.Revit.Proxy.DB
{
    #region Wrapper Class for SlabShapeEditor SSE::SlabShapeEditor

    /// <summary>
    /// The SlabShapeEditorProxy edits the shape of a slab element, giving access
    /// to the creases and vertices of the slab or slab edit sketch
    /// </summary>
    internal partial class SlabShapeEditorProxy
    {
        // Member Variables
        internal ElementProxy m_pSlab;
        #region Class Implementation

        #region Constructors
        /// <summary>
        /// The editor holds the element it was built for and reads entity data through it, so a
        /// vertex or crease wrapper is tied to this slab.
        /// </summary>
        internal SlabShapeEditorProxy(ElementProxy pElement)
        {
            m_pSlab = pElement;
        }
        #endregion

        #region Static Methods

        #endregion

        #region Members
        #endregion


        #region Object behavior

        #endregion

        #region Wrappers


       /// <summary>
        /// Gets the vertex type of the specified vertex
        /// </summary>
       /// <param name="vertexId">The Id of the vertex in question.</param>
        /// <returns>The vertex type.</returns>
        internal SlabShapeVertexTypeProxy getVertexType(int vertexId)
        {
            // Only these four entity types map to a specific vertex type; any other type, crease
            // types included, falls through to Default.
            switch(getEntityType(vertexId))
            {
                case SSE.EntityType.BoundVertex: return SlabShapeVertexTypeProxy.Bound;
                case SSE.EntityType.CurveEndpoint: return SlabShapeVertexTypeProxy.CurveEndPoint;
                case SSE.EntityType.SpotElevationVertex: return SlabShapeVertexTypeProxy.SpotElevation;
                case SSE.EntityType.Vertex: return SlabShapeVertexTypeProxy.Default;
                default: break;

            }

            // Reached for every entity type not listed above, so callers cannot tell a plain
            // vertex from an unrecognized entity.
            return SlabShapeVertexTypeProxy.Default;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gets the crease type of the specified crease
        /// </summary>
        /// <param name="creaseId">The Id of the crease in question.</param>
        /// <returns>The crease type.</returns>
        internal SlabShapeCreaseTypeProxy getCreaseType(int creaseId)
        {
            // Only draft lines, fixed-span slope arrows and stairs lines get their own crease
            // type; a vertex id passed here also yields Default.
            switch(getEntityType(creaseId))
            {
                case SSE.EntityType.DraftLine: return SlabShapeCreaseTypeProxy.DraftLine;
                case SSE.EntityType.FixedSpanSlopeArrow: return SlabShapeCreaseTypeProxy.SlopeArrow;
                case SSE.EntityType.StairsLine: return SlabShapeCreaseTypeProxy.Stair;
                default: break;
            }

            // Any entity type not matched above, including vertex types, is reported as Default.
            return SlabShapeCreaseTypeProxy.Default;
        }
        #endregion
        #endregion

        #region Operators

        #endregion


    }
    #endregion
}
