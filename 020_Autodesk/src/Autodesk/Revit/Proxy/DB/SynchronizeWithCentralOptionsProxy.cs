/*
 * Gives access to a native SynchronizeWithCentralOptions object in one of two ways: owned through
 * m_pOwnedObject, or only referenced through the WeakSyncOptionsLink in m_wpRefObject. The owned
 * pointer takes priority, and IsValidObject and getValidObject consult the weak link only when it
 * is null. Release deletes the owned object together with its owner relation on Dispose, or defers
 * to DiscardedObjectsHospice on the other path. Explicit disposal also disposes the weak link
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal unsafe class SynchronizeWithCentralOptionsProxy : IDisposable
    {
        /// <summary>
        /// Fallback route to a native object that this proxy does not hold in m_pOwnedObject;
        /// disposing the link frees the link's own native weak pointer.
        /// </summary>
        protected readonly Autodesk.Revit.WeakSyncOptionsLink m_wpRefObject;
        /// <summary>
        /// Non-null while this proxy owns the native object; ReleaseUnmanagedResources sets it to
        /// null on every branch.
        /// </summary>
        protected unsafe SynchronizeWithCentralOptions* m_pOwnedObject;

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
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    SynchronizeWithCentralOptions* num = m_pOwnedObject;
                    SynchronizeWithCentralOptions.DeleteOwnerRelation(num);
                    NativeHeap.delete((void*)num, 40ul);
                }
                else if (DiscardedObjectsHospice.get() != null)
                {
                    DiscardedObjectsHospice* num2 = DiscardedObjectsHospice.getPointer(DiscardedObjectsHospice.get());
                    SynchronizeWithCentralOptions* @object = m_pOwnedObject;
                    DiscardedObjectsHospice.DiscardOwnedObject(num2, @object);
                }
                else if (ProcessTerminationWitness.IsProcessAlive())
                {
                    SynchronizeWithCentralOptions* num = m_pOwnedObject;
                    if (num != null)
                    {
                        SynchronizeWithCentralOptions.DeleteOwnerRelation(num);
                        NativeHeap.delete((void*)num, 40ul);
                    }
                }

                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// For example, after Dispose the owned pointer is null, so the result is whatever the weak
        /// link's isValid reports.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool num;
                if (m_pOwnedObject != null)
                {
                    num = true;
                }
                else
                {
                    Autodesk.Revit.WeakSyncOptionsLink obj = m_wpRefObject;
                    num = obj.isValid();
                }

                GC.KeepAlive(this);
                return num;
            }
        }

        /// <summary>
        /// Resolution order is the owned pointer first, then the weak link's getValidPtr. Only a
        /// null from both produces InvalidObjectExceptionProxy, and an exception thrown inside
        /// getValidPtr propagates unchanged.
        /// </summary>
        protected unsafe SynchronizeWithCentralOptions* getValidObject()
        {
            SynchronizeWithCentralOptions* num = m_pOwnedObject;
            SynchronizeWithCentralOptions* num2;
            if (num != null)
            {
                num2 = num;
            }
            else
            {
                Autodesk.Revit.WeakSyncOptionsLink obj = m_wpRefObject;
                num2 = obj.getValidPtr();
            }

            if (num2 == null)
            {
                FunctionIdProxy aID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APISyncWithCentralOptionsProxy.cpp", 395, "Autodesk::Revit::Proxy::DB::SynchronizeWithCentralOptionsProxy::getValidObject");
                string message = "Cannot access disposed object of type SynchronizeWithCentralOptions.";
                throw new InvalidObjectExceptionProxy(aID, message);
            }

            GC.KeepAlive(this);
            return num2;
        }

        internal unsafe SynchronizeWithCentralOptions* getNativeObjectAsSynchronizeWithCentralOptions()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // The return inside try still runs the finally, so the weak link is disposed after the
            // owned object is released, even if that release throws. The A_0 false branch leaves
            // the weak link untouched.
            if (A_0)
            {
                try
                {
                    DisposeResources();
                    return;
                }
                finally
                {
                    Autodesk.Revit.WeakSyncOptionsLink wpRefObject = m_wpRefObject;
                    ((IDisposable)wpRefObject).Dispose();
                }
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
