/*
 * Wraps an owned pointer to a native AnalysisDisplayVectorSettings in the dispose pattern.
 * Dispose() calls ReleaseUnmanagedResources(true), which destructs and frees immediately. The
 * finalizer calls it with false, which hands the pointer to the hospice if GetHospiceInstance is
 * non-null, or otherwise destroys it only when NativeObjectIsLiveOffline is true. The pointer is
 * cleared after release, so any later call is a no-op.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class AnalysisDisplayVectorSettingsProxy : IDisposable
    {
        /// <summary>
        /// Null means already released or never assigned. All release paths check it and then clear
        /// it.
        /// </summary>
        protected unsafe global::AnalysisDisplayVectorSettings* m_pOwnedObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Receives true from Dispose() and false from the finalizer, and picks immediate
        /// destruction or hospice handling accordingly.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::AnalysisDisplayVectorSettings* ptr = this.m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    // Destruct comes first and Free second, so the destructor never runs on freed
                    // memory.
                    global::Module1.AnalysisDisplayVectorSettingsDestruct(ptr);
                    global::Module1.AnalysisDisplayVectorSettingsFree(ptr);
                }
                else
                {
                    // During finalization, a live hospice takes the pointer via
                    // HospiceDiscardAnalysisDisplayVectorSettings and nothing is destroyed here.
                    bool hospiceIsAlive = global::Module1.GetHospiceInstance() != null;
                    if (hospiceIsAlive)
                    {
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetHospice(global::Module1.GetHospiceInstance());
                        ptr = this.m_pOwnedObject;
                        global::Module1.HospiceDiscardAnalysisDisplayVectorSettings(hospice, ptr);
                    }
                    else
                    {
                        // Without a hospice, the object is destroyed directly only if
                        // NativeObjectIsLiveOffline returns true. Otherwise no native call is
                        // made.
                        bool flag = global::Module1.NativeObjectIsLiveOffline();
                        if (flag)
                        {
                            ptr = this.m_pOwnedObject;
                            global::AnalysisDisplayVectorSettings* ptr2 = ptr;
                            bool flag2 = ptr2 != null;
                            if (flag2)
                            {
                                global::Module1.AnalysisDisplayVectorSettingsDestruct(ptr2);
                                global::Module1.AnalysisDisplayVectorSettingsFree(ptr2);
                            }
                        }
                    }
                }
                // The null assignment ensures that repeated Dispose calls and the finalizer do
                // nothing further.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the owned pointer, or null after disposal. Ownership stays with this proxy.
        /// </summary>
        protected unsafe global::AnalysisDisplayVectorSettings* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::AnalysisDisplayVectorSettings* getNativeObjectAsAnalysisDisplayVectorSettings()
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
        /// Falls back to Dispose(false) when the object was never disposed explicitly.
        /// </summary>
        ~AnalysisDisplayVectorSettingsProxy()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppresses finalization once the native object has been released.
            GC.SuppressFinalize(this);
        }
    }
}
