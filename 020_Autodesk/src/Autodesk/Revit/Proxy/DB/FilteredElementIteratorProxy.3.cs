/*
 * Wraps an owned native FilteredElementIterator pointer as an IEnumerator of ElementProxy, with
 * each Current accessor reaching GetCurrent. Dispose() and the finalizer both go through
 * Dispose(bool), which picks the dispose or the finalize release path, and both paths end in
 * ReleaseUnmanagedResources, which clears the pointer.
 */
using Autodesk.Revit.Proxy.DB;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FilteredElementIteratorProxy : IEnumerator<ElementProxy>
    {
        // Methods
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            unsafe
            {
                global::FilteredElementIterator* pNative = this.m_pOwnedObject;

                if (pNative != null)
                {
                    // On explicit disposal the native object is passed to Module1.argh and then
                    // freed with Module1.delete directly on the calling thread.
                    if (disposing)
                    {
                        global::FilteredElementIterator* pIterator = pNative;
                        global::Module1.argh(pIterator);
                        global::Module1.delete((void*)pIterator);
                    }
                    else if (global::Module1.apbf() != null)
                    {
                        // On the finalizer path the pointer is instead handed to Module1.akrg with
                        // a value that aosm derives from the application that apbf returns; when
                        // apbf returns null the native object is left as it is, but the pointer is
                        // still cleared.
                        global::RevitApplication* pApplication = global::Module1.apbf();
                        var pOwned = m_pOwnedObject;
                        global::Module1.akrg(global::Module1.aosm(pApplication), pOwned);
                    }
                    // Clearing the field means a second call, for example Dispose called twice,
                    // finds null and skips all release work.
                    this.m_pOwnedObject = null;
                }
            }
        }

        // Properties
        internal virtual ElementProxy Current
        {
            get
            {
                return this.GetCurrent();
            }
        }

        ElementProxy IEnumerator<ElementProxy>.Current
        {
            get
            {
                return this.Current;
            }
        }

        /// <summary>
        /// The non-generic Current calls GetCurrent directly rather than the virtual Current, so an
        /// override of Current does not change it.
        /// </summary>
        object IEnumerator.Current
        {
            get
            {
                return this.GetCurrent();
            }
        }

        // Methods
        internal void SetReferenceToCollector(FilteredElementCollectorProxy refToCollector)
        {
            // Holding the collector proxy in a field keeps it reachable by the garbage collector
            // for as long as this iterator is.
            this.m_referenceToCollector = refToCollector;
        }

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.ReleaseOnDispose();
            }
            else
            {
                this.ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization after the release stops the finalizer from later running
            // the finalize path on this object.
            GC.SuppressFinalize(this);
        }

        ~FilteredElementIteratorProxy()
        {
            this.Dispose(false);
        }

        #endregion
        #region Class Internals

        protected unsafe global::FilteredElementIterator* getNativeObject()
        {
            return m_pOwnedObject;
        }

        internal unsafe global::FilteredElementIterator* getNativeObjectAsFilteredElementIterator()
        {
            return m_pOwnedObject;
        }
        #endregion

    }
}
