/*
 * Wraps an owned pointer to a native AnalysisDisplayColoredSurfaceSettings and releases it once.
 * Dispose() passes true to ReleaseUnmanagedResources, which calls the native destruct and free
 * routines. The finalizer passes false, which hands the pointer to the hospice if
 * GetHospiceInstance is non-null; otherwise it destroys the object only when
 * NativeObjectIsLiveOffline is true. The pointer is set to null after release, so any second call
 * is a no-op.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class AnalysisDisplayColoredSurfaceSettingsProxy : IDisposable
    {
        /// <summary>
        /// Null means released or never set. All release paths read it first and null it last.
        /// </summary>
        protected unsafe global::AnalysisDisplayColoredSurfaceSettings* m_pOwnedObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// The disposing flag separates explicit disposal (true) from finalization (false). Only
        /// the true path always calls the native destruct and free routines.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::AnalysisDisplayColoredSurfaceSettings* ptr = this.m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    // The order matters: destruct first, then free. Freeing first would leave the
                    // destructor working on released memory.
                    global::Module1.AnalysisDisplayColoredSurfaceSettingsDestruct(ptr);
                    global::Module1.AnalysisDisplayColoredSurfaceSettingsFree(ptr);
                }
                else
                {
                    // On the finalizer path a live hospice takes the pointer through
                    // HospiceDiscardAnalysisDisplayColoredSurfaceSettings, and nothing is
                    // destroyed here.
                    bool hospiceIsAlive = global::Module1.GetHospiceInstance() != null;
                    if (hospiceIsAlive)
                    {
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetHospice(global::Module1.GetHospiceInstance());
                        ptr = this.m_pOwnedObject;
                        global::Module1.HospiceDiscardAnalysisDisplayColoredSurfaceSettings(hospice, ptr);
                    }
                    else
                    {
                        // Without a hospice, direct destruction happens only when
                        // NativeObjectIsLiveOffline is true. Otherwise the pointer is just dropped
                        // below.
                        bool flag = global::Module1.NativeObjectIsLiveOffline();
                        if (flag)
                        {
                            ptr = this.m_pOwnedObject;
                            global::AnalysisDisplayColoredSurfaceSettings* ptr2 = ptr;
                            bool flag2 = ptr2 != null;
                            if (flag2)
                            {
                                global::Module1.AnalysisDisplayColoredSurfaceSettingsDestruct(ptr2);
                                global::Module1.AnalysisDisplayColoredSurfaceSettingsFree(ptr2);
                            }
                        }
                    }
                }
                // Nulling the field makes later Dispose calls and the finalizer skip everything.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Hands out the owned pointer without transferring ownership. It is null after disposal.
        /// </summary>
        protected unsafe global::AnalysisDisplayColoredSurfaceSettings* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::AnalysisDisplayColoredSurfaceSettings* getNativeObjectAsAnalysisDisplayColoredSurfaceSettings()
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
        /// Runs only if Dispose() was never called, and uses the disposing=false path.
        /// </summary>
        ~AnalysisDisplayColoredSurfaceSettingsProxy()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Prevents the finalizer from running once explicit disposal has released the native
            // object.
            GC.SuppressFinalize(this);
        }
    }
}
