/*
 * Holds a pointer to a native AnalysisDisplayColorEntry and ties its release to the .NET dispose
 * pattern. Dispose() and the finalizer both end up in ReleaseUnmanagedResources. On explicit
 * disposal it calls the native destruct and free routines directly. From the finalizer it passes
 * the pointer to the hospice, or, if there is no hospice instance, destroys it directly only when
 * NativeObjectIsLiveOffline returns true. The pointer is cleared after any release, so later calls
 * do nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class AnalysisDisplayColorEntryProxy : IDisposable
    {
        /// <summary>
        /// A null value means nothing is held or it was already released. Every release path tests
        /// it first and sets it to null last.
        /// </summary>
        protected unsafe global::AnalysisDisplayColorEntry* m_pOwnedObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// disposing is true when called through Dispose() and false when called through the
        /// finalizer. The flag chooses between direct destruction and the hospice route.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::AnalysisDisplayColorEntry* ptr = this.m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    // Destruct runs before Free. Swapping them would run the destructor on storage
                    // that has already been freed.
                    global::Module1.AnalysisDisplayColorEntryDestruct(ptr);
                    global::Module1.AnalysisDisplayColorEntryFree(ptr);
                }
                else
                {
                    // On the finalizer path the object is not destroyed here when
                    // GetHospiceInstance returns non-null; the pointer is handed to
                    // HospiceDiscardAnalysisDisplayColorEntry instead.
                    bool hospiceIsAlive = global::Module1.GetHospiceInstance() != null;
                    if (hospiceIsAlive)
                    {
                        global::DiscardedObjectsHospice* hospice = global::Module1.GetHospice(global::Module1.GetHospiceInstance());
                        ptr = this.m_pOwnedObject;
                        global::Module1.HospiceDiscardAnalysisDisplayColorEntry(hospice, ptr);
                    }
                    else
                    {
                        // With no hospice and NativeObjectIsLiveOffline false, no native call is
                        // made and the pointer is only cleared below.
                        bool flag = global::Module1.NativeObjectIsLiveOffline();
                        if (flag)
                        {
                            ptr = this.m_pOwnedObject;
                            global::AnalysisDisplayColorEntry* ptr2 = ptr;
                            bool flag2 = ptr2 != null;
                            if (flag2)
                            {
                                global::Module1.AnalysisDisplayColorEntryDestruct(ptr2);
                                global::Module1.AnalysisDisplayColorEntryFree(ptr2);
                            }
                        }
                    }
                }
                // Clearing here makes a second Dispose, or a late finalizer, see null and skip
                // every native call.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the raw pointer without giving up ownership. After disposal it returns null, so
        /// callers must not cache it past Dispose.
        /// </summary>
        protected unsafe global::AnalysisDisplayColorEntry* getNativeObject()
        {
            return this.m_pOwnedObject;
        }

        internal unsafe global::AnalysisDisplayColorEntry* getNativeObjectAsAnalysisDisplayColorEntry()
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

        ~AnalysisDisplayColorEntryProxy()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Keeps the finalizer from running Dispose(false) later on an object that is already
            // released.
            GC.SuppressFinalize(this);
        }
    }
}
