/*
 * Wraps a native CompoundStructureLayer pointer in a disposable managed object. The object either
 * adopts an existing pointer or gets one from a Module1.lks overload, and it hands the pointer out
 * only while the pointer is still set. All release paths meet in ReleaseUnmanagedResources:
 * Dispose() reaches it with disposing true and the finalizer with disposing false, and every path
 * that reaches that method clears m_pOwnedObject. After that, the accessors throw, and any later
 * Dispose or finalizer returns early.
 */
using System;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class CompoundStructureLayerProxy : IDisposable
    {
        /// <summary>
        /// Null after release, or when the adopting constructor received null; every accessor and
        /// release step tests this field first.
        /// </summary>
        protected unsafe CompoundStructureLayer* m_pOwnedObject;

        internal unsafe CompoundStructureLayerProxy(CompoundStructureLayer* @object)
        {
            // The field is assigned before the null check, so a throwing construction leaves it
            // null, and the finalizer of that instance returns early.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string functionName = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APICompoundStructureProxy.cpp", 47, "Autodesk::Revit::Proxy::DB::CompoundStructureLayerProxy::CompoundStructureLayerProxy"), functionName);
            }
        }

        internal unsafe CompoundStructureLayerProxy(double width, MaterialFunctionAssignmentProxy function, ElementIdProxy materialId)
        {
            m_pOwnedObject = Module1.lks(width, function, materialId);
            // Keeps the instance reachable until the pointer is stored, so its finalizer cannot
            // run during the native call.
            GC.KeepAlive(this);
        }

        internal unsafe CompoundStructureLayerProxy(CompoundStructureLayerProxy cs)
        {
            m_pOwnedObject = Module1.lks(cs);
            GC.KeepAlive(this);
        }

        internal unsafe CompoundStructureLayerProxy()
        {
            // The result is stored without a check, so a null return only surfaces at the first
            // getValidObject call.
            m_pOwnedObject = Module1.lks();
            GC.KeepAlive(this);
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            // After an explicit release the finalizer has nothing left to do, so it is taken off
            // the finalization queue.
            GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        ~CompoundStructureLayerProxy()
        {
            // Runs only if Dispose was never called, because Dispose suppresses finalization.
            Dispose(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            CompoundStructureLayer* pOwnedObject = m_pOwnedObject;
            // Makes release idempotent: a second Dispose, or a finalizer after Dispose, stops
            // here.
            if (pOwnedObject == null)
            {
                return;
            }

            // With false, the pointer goes to Module1.luf when Module1.oha() is non-null, else to
            // Module1.nqc only if Module1.ogz() is true; if neither holds, it is passed nowhere
            // but the field is still cleared.
            if (disposing)
            {
                // Called from Dispose() method, so free both managed and unmanaged resources.

                Module1.nqc(pOwnedObject);
            }
            else if (Module1.oha() != null)
            {
                // Managed environment exists, but this finalizer is being called by the managed runtime
                Module1.luf(Module1.noz(Module1.oha()), m_pOwnedObject);
            }
            else if (Module1.ogz())
            {
                // No managed environment exists
                // Finalizer is called from unmanaged: Free unmanaged resources only
                Module1.nqc(m_pOwnedObject);
            }

            // Invalidate pointer
            m_pOwnedObject = null;
        }

        protected unsafe CompoundStructureLayer* getValidObject()
        {
            CompoundStructureLayer* compoundstructurelayer = m_pOwnedObject;
            // Null means released or never set, so callers get InvalidObjectExceptionProxy instead
            // of a null pointer.
            if (compoundstructurelayer == null)
            {
                string message = "Cannot access disposed object of type CompoundStructureLayer.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APICompoundStructureProxy.cpp", 408, "Autodesk::Revit::Proxy::DB::CompoundStructureLayerProxy::getValidObject"), message);
            }

            return compoundstructurelayer;
        }

        internal unsafe CompoundStructureLayer* getNativeObjectAsCompoundStructureLayer()
        {
            // Internal route to the pointer, with the same disposed check as getValidObject.
            return getValidObject();
        }

        /// <summary>
        /// Virtual so that a derived proxy can extend release; true selects the dispose path and
        /// false the finalizer path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseOnDispose();
            }
            else
            {
                ReleaseOnFinalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps the instance alive until Dispose returns, so the finalizer cannot start while
            // release is under way.
            GC.KeepAlive(this);
        }
    }
}
