/*
 * Keeps an owned pointer to a native AnalysisDisplayDiagramSettings and frees it through a dispose
 * pattern with two entry points. Dispose() sends true to ReleaseUnmanagedResources, which
 * destructs and frees at once. The finalizer sends false, which gives the pointer to the hospice
 * if one exists, or otherwise destroys it only when NativeObjectIsLiveOffline returns true.
 * Nulling the pointer after release makes repeated calls harmless.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class AnalysisDisplayDiagramSettingsProxy : IDisposable
    {
        /// <summary>
        /// The pointer this proxy owns. Null after release, and every release path tests it before
        /// doing anything.
        /// </summary>
        protected unsafe global::AnalysisDisplayDiagramSettings* m_pOwnedObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// The true value comes from Dispose() and the false value from the finalizer. The flag
        /// decides whether cleanup is immediate or goes through the hospice.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::AnalysisDisplayDiagramSettings* ptr = this.m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    // Destruct is called before Free so that the destructor never runs on freed
                    // memory.
                    global::Module1.AnalysisDisplayDiagramSettingsDestruct(ptr);
                    global::Module1.AnalysisDisplayDiagramSettingsFree(ptr);
                }
                else
                {
                    // From the finalizer, a live hospice takes ownership via
                    // HospiceDiscardAnalysisDisplayDiagramSettings, and the object is not
                    // destroyed here.
                    bool hospiceIsAlive = global::Module1.GetHospiceInstance() != null;
                    if (hospiceIsAlive)
                    {
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetHospice(global::Module1.GetHospiceInstance());
                        ptr = this.m_pOwnedObject;
                        global::Module1.HospiceDiscardAnalysisDisplayDiagramSettings(hospice, ptr);
                    }
                    else
                    {
                        // If there is no hospice, the object is destroyed directly only when
                        // NativeObjectIsLiveOffline is true. Otherwise no native call occurs.
                        bool flag = global::Module1.NativeObjectIsLiveOffline();
                        if (flag)
                        {
                            ptr = this.m_pOwnedObject;
                            global::AnalysisDisplayDiagramSettings* ptr2 = ptr;
                            bool flag2 = ptr2 != null;
                            if (flag2)
                            {
                                global::Module1.AnalysisDisplayDiagramSettingsDestruct(ptr2);
                                global::Module1.AnalysisDisplayDiagramSettingsFree(ptr2);
                            }
                        }
                    }
                }
                // Clearing the field turns any later Dispose or finalizer run into a no-op.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Exposes the owned pointer, not a copy of ownership. It returns null after disposal.
        /// </summary>
        protected unsafe global::AnalysisDisplayDiagramSettings* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::AnalysisDisplayDiagramSettings* getNativeObjectAsAnalysisDisplayDiagramSettings()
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
        /// Reached only when Dispose() was skipped, and it uses the disposing=false branch.
        /// </summary>
        ~AnalysisDisplayDiagramSettingsProxy()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After explicit release, the finalizer has nothing left to do, so it is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
