using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Infrastructure;

namespace Autodesk.Revit.Proxy.DB
{
    #region Wrapper Class for SlabShapeEditor SSE.SlabShapeVertex

    /// <summary>
    /// The SlabShapeVertexProxy represents a SlabShapeVertexProxy in the model, that
    /// applies a slope to the slab or slab edit sketch
    /// </summary>
    internal class SlabShapeVertexProxy
    {
        // Member Variables
        private int m_VertexId;
        /// <summary>
        /// Position and VertexType are both read from this editor on every access, so values follow
        /// later edits to the slab.
        /// </summary>
        private SlabShapeEditorProxy m_pEditor;
        #region Class Implementation

        #region Constructors
        /// <summary>
        /// The id is stored unchecked; a wrong id is only noticed when Position or VertexType asks
        /// the editor.
        /// </summary>
        internal SlabShapeVertexProxy(SlabShapeEditorProxy pEditor, int elementId)
        {
            m_VertexId = elementId;
            m_pEditor = pEditor;
        }
        #endregion

        #region Static Methods

        #endregion

        #region Members
        #endregion


        #region Object behavior

        /// <summary>
        /// Gets tag of this vertex
        /// </summary>
        /// <returns>Vertex tag</returns>
        internal int getTag()
        {
            // Returns the id given at construction.
            return m_VertexId;
        }
        #endregion

        #region Wrappers

        #endregion

        #region Public Methods

        #endregion
        #endregion

        #region Properties

        #endregion

        #region Operators

        #endregion

        #region Internal Properties
        /// <summary>
        /// Gets the position of the vertex.
        /// </summary>
        internal XYZProxy Position
        {
            // A new position is fetched on each read, so cache it if it is read repeatedly in a
            // loop.
            get { return m_pEditor.getVertexPosition(m_VertexId); }
        }

        /// <summary>
        /// Gets the vertex type of this vertex
        /// </summary>
        internal SlabShapeVertexTypeProxy VertexType
        {
            // Mapped through the editor's entity type, so unrecognized entities also report
            // Default.
            get { return m_pEditor.getVertexType(m_VertexId); }
        }

        #endregion
        #region Functions

        #endregion

    }
    #endregion
}
