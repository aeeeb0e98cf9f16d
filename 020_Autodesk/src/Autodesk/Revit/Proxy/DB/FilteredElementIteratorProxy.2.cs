using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.Structure.StructuralSections;
using JALRANIX = Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy class for FilteredElementIterator
    /// </summary>
    internal partial class FilteredElementIteratorProxy : System.Collections.Generic.IEnumerator<ElementProxy>
    {
        #region Class Members
        #region Class Methods
        private void DisposeNative()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        virtual internal unsafe void ReleaseUnmanagedResources ( [MarshalAs(UnmanagedType.U1)] bool disposing) {

                // If we're running ReleaseUnmanagedResources on an object that does not currently own its underlying native object, get out
                global::FilteredElementIterator* nativeFilteredElementIterator = m_pOwnedObject;
                // A proxy that does not own its native iterator never frees it; ownership is held
                // only through m_pOwnedObject.
                if ( nativeFilteredElementIterator == null )
                    return;  // If we get here, this means someone called ReleaseUnmanagedResources() on an object that doesn't own its underlying native object

                // Explicit disposal may free the iterator directly because the caller controls
                // when this runs.
                if ( disposing )
                {
                    global::FilteredElementIterator* pggsd = nativeFilteredElementIterator;
                    // The iterator is reset before it is deleted, so it is released from a known
                    // state.
                    ResetElementIterator(pggsd);
                    delete ( pggsd );
                }
                else
                {
                    // This is the finalize case: hand the iterator back to the running application, if any.
                    if( getInternalApp() != null )
                    {
                        global::RevitApplication* app = getInternalApp();
					    global::FilteredElementIterator* pggsd = m_pOwnedObject;
                        // A finalizer runs on the GC thread with no guaranteed order, so the
                        // iterator is handed to the application to release rather than deleted
                        // here.
                        ReleaseTransOwnership(GetInternalApp(app), pggsd);
                    }
                    
                }
                // Clearing the pointer makes a second release (Dispose after finalize, or a
                // repeated Dispose) stop at the null check above instead of freeing the iterator
                // twice.
                m_pOwnedObject = null;
        }
        #endregion
    
        #region Interface Methods

        /// <summary>
        /// Gets the current element in the iteration.
        /// </summary>
        /// <returns>the current element in iteration</returns>
        virtual internal ElementProxy Current { get { return GetCurrent(); } }
        ElementProxy System.Collections.Generic.IEnumerator<ElementProxy>.Current { get { return Current; } }
        /// <summary>
        /// The non-generic Current returns the same element as the typed one, boxed as object.
        /// </summary>
        object System.Collections.IEnumerator.Current { get { return GetCurrent(); } }

        /// <summary>
        /// Keeps a reference to the FilteredElementCollectorProxy object that provides the iteration.
        /// </summary>
        internal void SetReferenceToCollector(FilteredElementCollectorProxy refToCollector)
        {
            // Holding the collector here keeps it from being collected while this iterator still
            // walks its results.
            m_referenceToCollector = refToCollector;
        }
        #endregion
        #endregion

        #region Native Access
        // --- Native accessor methods ------------
        protected unsafe global::FilteredElementIterator * getNativeObject()
        {
            return m_pOwnedObject;
        }
        // These are public for the interface/application module only and not for use by external callers
        internal unsafe global::FilteredElementIterator * getNativeObjectAsFilteredElementIterator()
        {
            return m_pOwnedObject;
        }

        #endregion

        #region Disposal
        /// <summary>Releases unmanaged resources and performs other cleanup operations before the instance is reclaimed by garbage collection.</summary>
        ~FilteredElementIteratorProxy() {
            
            Dispose(false);
        }

        /// <summary>Releases the underlying native iterator.</summary>
        /// <param name="disposing">set to true if you want to signal that we've explicitly called Dispose, 
        /// false if we're being called from Finalize</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // True comes only from the public Dispose; false comes only from the finalizer, where
            // other managed objects may already be finalized.
            if( disposing )
            {
                DisposeNative();
            }
            else
            {
                FinalizeNative();
            }
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations. This is always called explicitly by using code.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The native iterator is already released, so the finalizer would only find a null
            // pointer; suppressing it skips that work.
            GC.SuppressFinalize(this);

        }
        #endregion
    }
}
