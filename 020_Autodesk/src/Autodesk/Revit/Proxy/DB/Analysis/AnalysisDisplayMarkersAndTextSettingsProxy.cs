/*
 * Owns a native AnalysisDisplayMarkersAndTextSettings through a raw pointer and releases it
 * exactly once. ReleaseUnmanagedResources handles both cases. From Dispose() (true) it destructs
 * and frees the object directly. From the finalizer (false) it passes the pointer to the hospice
 * when one exists, and otherwise destroys it only if NativeObjectIsLiveOffline reports true. The
 * pointer is then set to null, so further calls find nothing to release.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class AnalysisDisplayMarkersAndTextSettingsProxy : IDisposable
    {
        /// <summary>
        /// The owned pointer. It is null when released, and it is tested and cleared by every
        /// release branch.
        /// </summary>
        protected unsafe global::AnalysisDisplayMarkersAndTextSettings* m_pOwnedObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// disposing distinguishes Dispose() (true) from finalization (false). Only the true path
        /// always destroys the object immediately.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::AnalysisDisplayMarkersAndTextSettings* ptr = this.m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    // Destruct must run before Free, because the reverse would call the destructor
                    // on freed storage.
                    global::Module1.AnalysisDisplayMarkersAndTextSettingsDestruct(ptr);
                    global::Module1.AnalysisDisplayMarkersAndTextSettingsFree(ptr);
                }
                else
                {
                    // On the finalizer path an existing hospice gets the pointer through
                    // HospiceDiscardAnalysisDisplayMarkersAndTextSettings in place of direct
                    // destruction.
                    bool hospiceIsAlive = global::Module1.GetHospiceInstance() != null;
                    if (hospiceIsAlive)
                    {
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetHospice(global::Module1.GetHospiceInstance());
                        ptr = this.m_pOwnedObject;
                        global::Module1.HospiceDiscardAnalysisDisplayMarkersAndTextSettings(hospice, ptr);
                    }
                    else
                    {
                        // If no hospice exists and NativeObjectIsLiveOffline is false, no destruct
                        // or free happens.
                        bool flag = global::Module1.NativeObjectIsLiveOffline();
                        if (flag)
                        {
                            ptr = this.m_pOwnedObject;
                            global::AnalysisDisplayMarkersAndTextSettings* ptr2 = ptr;
                            bool flag2 = ptr2 != null;
                            if (flag2)
                            {
                                global::Module1.AnalysisDisplayMarkersAndTextSettingsDestruct(ptr2);
                                global::Module1.AnalysisDisplayMarkersAndTextSettingsFree(ptr2);
                            }
                        }
                    }
                }
                // After nulling, repeat disposal and the finalizer both skip all native calls.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the owned pointer without handing over ownership. It is null after disposal.
        /// </summary>
        protected unsafe global::AnalysisDisplayMarkersAndTextSettings* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::AnalysisDisplayMarkersAndTextSettings* getNativeObjectAsAnalysisDisplayMarkersAndTextSettings()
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
        /// Runs only if Dispose() was not called first, and goes through the disposing=false
        /// branch.
        /// </summary>
        ~AnalysisDisplayMarkersAndTextSettingsProxy()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Stops the finalizer from running on an already released object.
            GC.SuppressFinalize(this);
        }
    }
}
