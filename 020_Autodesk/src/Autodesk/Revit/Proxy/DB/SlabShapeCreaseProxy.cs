using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Infrastructure;

namespace Autodesk.Revit.Proxy.DB
{
    #region Wrapper Class for SlabShapeEditor SSE.SlabShapeCrease

    /// <summary>
    /// The SlabShapeCreaseProxy represents a SlabShapeCreaseProxy in the model, that
    /// applies a slope to the slab or slab edit sketch
    /// </summary>
    internal class SlabShapeCreaseProxy
    {
        // Member Variables
        private int m_CreaseId;
        /// <summary>
        /// The crease keeps only its id and the editor, so every property asks the editor again and
        /// reflects the slab's current state rather than a snapshot taken at construction.
        /// </summary>
        internal SlabShapeEditorProxy m_pEditor;
        #region Class Implementation

        #region Constructors
        /// <summary>
        /// The id is not checked here; an id the editor does not know shows up only when Curve or
        /// CreaseType is read.
        /// </summary>
        internal SlabShapeCreaseProxy(SlabShapeEditorProxy pEditor, int elementId)
        {
            m_CreaseId = elementId;
            m_pEditor = pEditor;
        }
        #endregion

        #region Static Methods

        #endregion

        #region Members
        #endregion


        #region Object behavior

        /// <summary>
        /// The tag is the id given at construction, so two crease wrappers for the same id return
        /// equal tags.
        /// </summary>
        internal int getTag()
        {
            return m_CreaseId;
        }
        #endregion

        #region Wrappers

        #endregion

        #region Public Methods

        #endregion
        #endregion

        #region Operators

        #endregion

        #region Internal Properties
        /// <summary>
        /// Gets the bounding curve that describes the location of the crease
        /// </summary>
        internal CurveProxy Curve
        {
            get { return m_pEditor.getCreaseCurve(m_CreaseId); }
        }

        /// <summary>
        /// Gets the crease type of the specified crease
        /// </summary>
        internal SlabShapeCreaseTypeProxy CreaseType
        {
            get { return m_pEditor.getCreaseType(m_CreaseId); }
        }

        #endregion

    }


    #endregion
}
