/*
 * Owns a pointer to a native AnalysisDisplayColorSettings and releases it through the standard
 * dispose pattern. Both Dispose() and the finalizer reach ReleaseUnmanagedResources with a flag.
 * True destroys the native object at once. False routes it to the hospice when one exists;
 * otherwise it destroys the object only if NativeObjectIsLiveOffline reports true. The field is
 * nulled after release, so repeated disposal is harmless.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class AnalysisDisplayColorSettingsProxy : IDisposable
    {
        /// <summary>
        /// Null when empty or already released. It is checked before and cleared after every
        /// release.
        /// </summary>
        protected unsafe global::AnalysisDisplayColorSettings* m_pOwnedObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Gets disposing=true from Dispose() and false from the finalizer. Any branch taken ends
        /// by nulling the pointer.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::AnalysisDisplayColorSettings* ptr = this.m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    // The destruct call must come before the free call, or the destructor would
                    // run on freed memory.
                    global::Module1.AnalysisDisplayColorSettingsDestruct(ptr);
                    global::Module1.AnalysisDisplayColorSettingsFree(ptr);
                }
                else
                {
                    // From the finalizer, with a hospice instance present, the pointer goes to
                    // HospiceDiscardAnalysisDisplayColorSettings rather than being destroyed in
                    // place.
                    bool hospiceIsAlive = global::Module1.GetHospiceInstance() != null;
                    if (hospiceIsAlive)
                    {
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetHospice(global::Module1.GetHospiceInstance());
                        ptr = this.m_pOwnedObject;
                        global::Module1.HospiceDiscardAnalysisDisplayColorSettings(hospice, ptr);
                    }
                    else
                    {
                        // If no hospice exists and NativeObjectIsLiveOffline returns false,
                        // neither destruct nor free is called.
                        bool flag = global::Module1.NativeObjectIsLiveOffline();
                        if (flag)
                        {
                            ptr = this.m_pOwnedObject;
                            global::AnalysisDisplayColorSettings* ptr2 = ptr;
                            bool flag2 = ptr2 != null;
                            if (flag2)
                            {
                                global::Module1.AnalysisDisplayColorSettingsDestruct(ptr2);
                                global::Module1.AnalysisDisplayColorSettingsFree(ptr2);
                            }
                        }
                    }
                }
                // After this assignment, further calls fall through the null check and do nothing.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the pointer still owned by this proxy, or null once disposed.
        /// </summary>
        protected unsafe global::AnalysisDisplayColorSettings* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::AnalysisDisplayColorSettings* getNativeObjectAsAnalysisDisplayColorSettings()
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
        /// Takes the disposing=false path, so native cleanup from the finalizer follows the hospice
        /// rules above.
        /// </summary>
        ~AnalysisDisplayColorSettingsProxy()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Disables the pending finalizer, because the native object has already been released.
            GC.SuppressFinalize(this);
        }
    }
}
