/*
 * Owns one native SaveAsOptions object through m_pOwnedObject and frees it at most once. A proxy
 * is built either around a non-null pointer supplied by the caller, which it then owns, or around
 * a fresh SaveAsOptions.malloc allocation. Callers reach the native object through
 * getNativeObjectAsSaveAsOptions, which throws once release has cleared the pointer. Dispose(true)
 * deletes the object at once. The non-disposing path hands the object to DiscardedObjectsHospice
 * when one exists.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal unsafe class SaveAsOptionsProxy : IDisposable
    {
        /// <summary>
        /// Null means the object has been released. Every release branch clears this field, so a
        /// repeated Dispose finds null and does nothing.
        /// </summary>
        protected SaveAsOptions* m_pOwnedObject;

        internal unsafe SaveAsOptionsProxy(SaveAsOptions* @object)
        {
            m_pOwnedObject = @object;
            // The field is assigned before the check, but the throw aborts construction, so a null
            // pointer never yields a usable proxy.
            if (@object == null)
            {
                FunctionIdProxy aID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APISaveAsOptionsProxy.cpp", 27, "Autodesk::Revit::Proxy::DB::SaveAsOptionsProxy::SaveAsOptionsProxy");
                string argumentName = "object";
                throw new ArgumentNullExceptionProxy(aID, argumentName);
            }
        }

        /// <summary>
        /// Creates and owns a new native object; GC.KeepAlive keeps the proxy reachable until the
        /// assignment has completed.
        /// </summary>
        internal unsafe SaveAsOptionsProxy()
        {
            m_pOwnedObject = SaveAsOptions.malloc();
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

        /// <summary>
        /// Order of precedence: explicit disposal deletes the object now. Otherwise an existing
        /// hospice takes it. Failing that, it is deleted only while
        /// ProcessTerminationWitness.IsProcessAlive returns true. If that also fails, the field is
        /// cleared and nothing is freed.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    SaveAsOptions* num = m_pOwnedObject;
                    // The owner relation is removed before the memory goes back to NativeHeap, and
                    // both paths that delete the object keep this order.
                    SaveAsOptions.DeleteOwnerRelation(num);
                    NativeHeap.delete((void*)num, 40ul);
                }
                else if (DiscardedObjectsHospice.get() != null)
                {
                    DiscardedObjectsHospice* num2 = DiscardedObjectsHospice.getPointer(DiscardedObjectsHospice.get());
                    SaveAsOptions* @object = m_pOwnedObject;
                    DiscardedObjectsHospice.DiscardOwnedObject(num2, @object);
                }
                else if (ProcessTerminationWitness.IsProcessAlive())
                {
                    SaveAsOptions* num = m_pOwnedObject;
                    if (num != null)
                    {
                        SaveAsOptions.DeleteOwnerRelation(num);
                        NativeHeap.delete((void*)num, 40ul);
                    }
                }

                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// After release the field is null, so any later accessor call throws
        /// InvalidObjectExceptionProxy instead of handing out a dangling pointer.
        /// </summary>
        protected unsafe SaveAsOptions* getValidObject()
        {
            SaveAsOptions* num = m_pOwnedObject;
            if (num == null)
            {
                FunctionIdProxy aID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APISaveAsOptionsProxy.cpp", 260, "Autodesk::Revit::Proxy::DB::SaveAsOptionsProxy::getValidObject");
                string message = "Cannot access disposed object of type SaveAsOptions.";
                throw new InvalidObjectExceptionProxy(aID, message);
            }

            return num;
        }

        internal unsafe SaveAsOptions* getNativeObjectAsSaveAsOptions()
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

        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
