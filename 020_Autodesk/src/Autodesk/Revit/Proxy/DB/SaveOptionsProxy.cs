/*
 * Owns a native SaveOptions object that its only constructor allocates with SaveOptions.malloc. It
 * releases the object through three paths: an immediate delete on Dispose, a hand-off to
 * DiscardedObjectsHospice on the non-disposing path when one exists, or a delete only while the
 * process is alive. getNativeObjectAsSaveOptions returns the pointer and throws
 * InvalidObjectExceptionProxy after release.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal unsafe class SaveOptionsProxy : IDisposable
    {
        protected SaveOptions* m_pOwnedObject;

        internal unsafe SaveOptionsProxy()
        {
            m_pOwnedObject = SaveOptions.malloc();
            GC.KeepAlive(this);
        }

        private void DisposeResources()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The pointer is read once for the null test, but the later branches re-read the
            // field, which still holds the same value here.
            SaveOptions* num = m_pOwnedObject;
            if (num != null)
            {
                if (disposing)
                {
                    // Only the memory is returned here, with no owner-relation step as in the
                    // SaveAsOptions release.
                    NativeHeap.delete((void*)num, 16ul);
                }
                else if (DiscardedObjectsHospice.get() != null)
                {
                    DiscardedObjectsHospice.DiscardOwnedObject(DiscardedObjectsHospice.getPointer(DiscardedObjectsHospice.get()), m_pOwnedObject);
                }
                else if (ProcessTerminationWitness.IsProcessAlive())
                {
                    NativeHeap.delete((void*)m_pOwnedObject, 16ul);
                }

                // The field is cleared whichever branch ran. Later getValidObject calls therefore
                // throw, and a second Dispose does nothing.
                m_pOwnedObject = null;
            }
        }

        protected unsafe SaveOptions* getValidObject()
        {
            SaveOptions* num = m_pOwnedObject;
            if (num == null)
            {
                FunctionIdProxy aID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APISaveOptionsProxy.cpp", 152, "Autodesk::Revit::Proxy::DB::SaveOptionsProxy::getValidObject");
                string message = "Cannot access disposed object of type SaveOptions.";
                throw new InvalidObjectExceptionProxy(aID, message);
            }

            return num;
        }

        internal unsafe SaveOptions* getNativeObjectAsSaveOptions()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                DisposeResources();
                return;
            }

            FinalizeResources();
        }

        /// <summary>
        /// Dispose(true) already suppresses finalization, so the second call repeats it harmlessly.
        /// KeepAlive keeps the proxy reachable until the release has finished.
        /// </summary>
        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
