/*
 * Ties the lifetime of a native AnalysisDisplayLegendSettings pointer to IDisposable. Dispose()
 * and the finalizer both go through ReleaseUnmanagedResources. With true it calls the destruct and
 * free routines. With false it hands the pointer to the hospice if GetHospiceInstance is non-null,
 * or otherwise destroys it only if NativeObjectIsLiveOffline is true. The pointer is nulled
 * afterwards so that only the first call has any effect.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class AnalysisDisplayLegendSettingsProxy : IDisposable
    {
        /// <summary>
        /// Owned native pointer. Null means it has already been released.
        /// </summary>
        protected unsafe global::AnalysisDisplayLegendSettings* m_pOwnedObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Called with true by Dispose() and with false by the finalizer. Both paths end with the
        /// pointer cleared.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::AnalysisDisplayLegendSettings* ptr = this.m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    // Destruct precedes Free, because freeing first would leave the destructor
                    // operating on released memory.
                    global::Module1.AnalysisDisplayLegendSettingsDestruct(ptr);
                    global::Module1.AnalysisDisplayLegendSettingsFree(ptr);
                }
                else
                {
                    // When finalizing with a hospice present, the pointer is passed to
                    // HospiceDiscardAnalysisDisplayLegendSettings and nothing is destroyed in this
                    // method.
                    bool hospiceIsAlive = global::Module1.GetHospiceInstance() != null;
                    if (hospiceIsAlive)
                    {
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetHospice(global::Module1.GetHospiceInstance());
                        ptr = this.m_pOwnedObject;
                        global::Module1.HospiceDiscardAnalysisDisplayLegendSettings(hospice, ptr);
                    }
                    else
                    {
                        // With no hospice, direct destruction happens only when
                        // NativeObjectIsLiveOffline is true. Otherwise the pointer is just
                        // forgotten below.
                        bool flag = global::Module1.NativeObjectIsLiveOffline();
                        if (flag)
                        {
                            ptr = this.m_pOwnedObject;
                            global::AnalysisDisplayLegendSettings* ptr2 = ptr;
                            bool flag2 = ptr2 != null;
                            if (flag2)
                            {
                                global::Module1.AnalysisDisplayLegendSettingsDestruct(ptr2);
                                global::Module1.AnalysisDisplayLegendSettingsFree(ptr2);
                            }
                        }
                    }
                }
                // Setting null here is what makes a second Dispose or a late finalizer do nothing.
                this.m_pOwnedObject = null;
            }
        }

        protected unsafe global::AnalysisDisplayLegendSettings* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        /// <summary>
        /// Returns the owned pointer for internal callers. It is null once the proxy has been
        /// disposed.
        /// </summary>
        internal unsafe global::AnalysisDisplayLegendSettings* getNativeObjectAsAnalysisDisplayLegendSettings()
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
        /// Runs Dispose(false), so cleanup follows the hospice or offline rules.
        /// </summary>
        ~AnalysisDisplayLegendSettingsProxy()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Cancels finalization, since Dispose(true) has already released the native object.
            GC.SuppressFinalize(this);
        }
    }
}
