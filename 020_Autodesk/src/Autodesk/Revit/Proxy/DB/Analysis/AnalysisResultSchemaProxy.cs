/*
 * Manages an owned native AnalysisResultSchema pointer through IDisposable and a finalizer.
 * Dispose() leads to ReleaseUnmanagedResources(true), which destructs and frees the object. The
 * finalizer leads to the false branch, which gives the pointer to the hospice if one exists, and
 * otherwise destroys it only when NativeObjectIsLiveOffline is true. The pointer is nulled after
 * release, so only the first call acts.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class AnalysisResultSchemaProxy : IDisposable
    {
        /// <summary>
        /// Owned pointer. Null after release, and checked before each release.
        /// </summary>
        protected unsafe global::AnalysisResultSchema* m_pOwnedObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// disposing is true from Dispose() and false from the finalizer, which selects direct or
        /// hospice-based cleanup.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::AnalysisResultSchema* ptr = this.m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    // The destruct call precedes the free call, because the destructor must run on
                    // memory that is still allocated.
                    global::Module1.AnalysisResultSchemaDestruct(ptr);
                    global::Module1.AnalysisResultSchemaFree(ptr);
                }
                else
                {
                    // From the finalizer, an existing hospice receives the pointer through
                    // HospiceDiscardAnalysisResultSchema instead of direct destruction.
                    bool hospiceIsAlive = global::Module1.GetHospiceInstance() != null;
                    if (hospiceIsAlive)
                    {
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetHospice(global::Module1.GetHospiceInstance());
                        ptr = this.m_pOwnedObject;
                        global::Module1.HospiceDiscardAnalysisResultSchema(hospice, ptr);
                    }
                    else
                    {
                        // With no hospice and NativeObjectIsLiveOffline false, the object is
                        // neither destructed nor freed.
                        bool flag = global::Module1.NativeObjectIsLiveOffline();
                        if (flag)
                        {
                            ptr = this.m_pOwnedObject;
                            global::AnalysisResultSchema* ptr2 = ptr;
                            bool flag2 = ptr2 != null;
                            if (flag2)
                            {
                                global::Module1.AnalysisResultSchemaDestruct(ptr2);
                                global::Module1.AnalysisResultSchemaFree(ptr2);
                            }
                        }
                    }
                }
                // Nulling makes a second Dispose or the finalizer skip all work.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the still-owned pointer. It is null once disposed.
        /// </summary>
        protected unsafe global::AnalysisResultSchema* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::AnalysisResultSchema* getNativeObjectAsAnalysisResultSchema()
        {
            return this.m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            bool flag = A_0;
            if (flag)
            {
                this.ReleaseUnmanagedResources(true);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        ~AnalysisResultSchemaProxy()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Prevents a later finalizer run after explicit release.
            GC.SuppressFinalize(this);
        }
    }
}
