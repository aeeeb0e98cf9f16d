/*
 * Manages the lifetime of a native AnalysisDisplayDeformedShapeSettings held by pointer.
 * ReleaseUnmanagedResources is the single release routine. Dispose() reaches it with true and
 * destroys the object directly. The finalizer reaches it with false, which passes the pointer to
 * the hospice when one exists, or else destroys it only if NativeObjectIsLiveOffline is true. The
 * pointer is nulled afterwards, which makes every later call a no-op.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class AnalysisDisplayDeformedShapeSettingsProxy : IDisposable
    {
        /// <summary>
        /// Owned native pointer. Null signals that it has been released, and each release path
        /// checks and clears it.
        /// </summary>
        protected unsafe global::AnalysisDisplayDeformedShapeSettings* m_pOwnedObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// disposing comes from Dispose() as true and from the finalizer as false. The two values
        /// lead to different native cleanup.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::AnalysisDisplayDeformedShapeSettings* ptr = this.m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    // Destruct has to precede Free. In the reverse order the destructor would
                    // touch freed storage.
                    global::Module1.AnalysisDisplayDeformedShapeSettingsDestruct(ptr);
                    global::Module1.AnalysisDisplayDeformedShapeSettingsFree(ptr);
                }
                else
                {
                    // During finalization a hospice, when present, receives the pointer through
                    // HospiceDiscardAnalysisDisplayDeformedShapeSettings instead of direct
                    // destruction.
                    bool hospiceIsAlive = global::Module1.GetHospiceInstance() != null;
                    if (hospiceIsAlive)
                    {
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetHospice(global::Module1.GetHospiceInstance());
                        ptr = this.m_pOwnedObject;
                        global::Module1.HospiceDiscardAnalysisDisplayDeformedShapeSettings(hospice, ptr);
                    }
                    else
                    {
                        // No hospice and NativeObjectIsLiveOffline false means no native call at
                        // all; the field is only cleared.
                        bool flag = global::Module1.NativeObjectIsLiveOffline();
                        if (flag)
                        {
                            ptr = this.m_pOwnedObject;
                            global::AnalysisDisplayDeformedShapeSettings* ptr2 = ptr;
                            bool flag2 = ptr2 != null;
                            if (flag2)
                            {
                                global::Module1.AnalysisDisplayDeformedShapeSettingsDestruct(ptr2);
                                global::Module1.AnalysisDisplayDeformedShapeSettingsFree(ptr2);
                            }
                        }
                    }
                }
                // Once nulled, both a repeated Dispose and the finalizer find nothing to release.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the still-owned pointer, which becomes null after disposal.
        /// </summary>
        protected unsafe global::AnalysisDisplayDeformedShapeSettings* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::AnalysisDisplayDeformedShapeSettings* getNativeObjectAsAnalysisDisplayDeformedShapeSettings()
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

        /// <summary>
        /// Finalizer path: calls Dispose(false), so cleanup goes through the hospice logic.
        /// </summary>
        ~AnalysisDisplayDeformedShapeSettingsProxy()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppresses finalization because the native object is already gone.
            GC.SuppressFinalize(this);
        }
    }
}
