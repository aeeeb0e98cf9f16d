/*
 * Holds a native WallSweepInfo pointer behind IDisposable. It is created either from an existing
 * pointer or by one of two Module1.ltb overloads, chosen by argument order: (type, vertical) or
 * (fixed, type). Dispose() runs Dispose(true), then ReleaseOnDispose, then
 * ReleaseUnmanagedResources, and the finalizer runs the same chain with false. Every path that
 * reaches ReleaseUnmanagedResources nulls m_pOwnedObject, after which the accessors throw.
 */
using System;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class WallSweepInfoProxy : IDisposable
    {
        /// <summary>
        /// Null after release or when adoption got null; getValidObject and every release step
        /// check it.
        /// </summary>
        protected unsafe WallSweepInfo* m_pOwnedObject;

        internal unsafe WallSweepInfoProxy(WallSweepInfo* @object)
        {
            // Stored before the null check, so a failed construction leaves nothing for the
            // finalizer to pass on.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string functionName = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APIWallSweepInfoProxy.cpp", 30, "Autodesk::Revit::Proxy::DB::WallSweepInfoProxy::WallSweepInfoProxy"), functionName);
            }
        }

        internal unsafe WallSweepInfoProxy(WallSweepTypeProxy type, bool vertical)
        {
            // KeepAlive below stops finalization of this instance before the returned pointer is
            // stored.
            m_pOwnedObject = Module1.ltb(type, vertical);
            GC.KeepAlive(this);
        }

        internal unsafe WallSweepInfoProxy(bool @fixed, WallSweepTypeProxy type)
        {
            m_pOwnedObject = Module1.ltb(@fixed, type);
            GC.KeepAlive(this);
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            // Removes the finalizer after direct release so the native object is not handed over a
            // second time.
            GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        ~WallSweepInfoProxy()
        {
            // Only reached when Dispose was skipped, since Dispose suppresses finalization.
            Dispose(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            // Early return makes repeated Dispose, or finalization after Dispose, a no-op.
            if (m_pOwnedObject == null)
            {
                return;
            }

            if (disposing)
            {
                // Called from Dispose() method, so free both managed and unmanaged resources.

                WallSweepInfo* pManagedAsUnmanaged = m_pOwnedObject;
                // Both calls receive the same pointer, nrk first, and the field is nulled only
                // after both return.
                Module1.nrk(pManagedAsUnmanaged);
                Module1.npg(pManagedAsUnmanaged);
            }
            else if (Module1.oha() != null)
            {
                // Managed environment exists, but this finalizer is being called by the managed runtime

                DiscardedObjectsHospice* hospice = Module1.noz(Module1.oha());
                // In the finalizer with Module1.oha() non-null, the pointer is passed to
                // Module1.lzw with the hospice rather than to nrk and npg.
                WallSweepInfo* pObject = m_pOwnedObject;
                Module1.lzw(hospice, pObject);
            }
            else if (Module1.ogz())
            {
                // No managed environment exists
                // Finalizer is called from unmanaged: Free unmanaged resources only

                WallSweepInfo* pUnmanaged = m_pOwnedObject;
                // If Module1.ogz() is false, this block is skipped, yet the field below is still
                // cleared.
                if (pUnmanaged != null)
                {
                    Module1.nrk(pUnmanaged);
                    Module1.npg(pUnmanaged);
                }
            }

            // Invalidate pointer
            m_pOwnedObject = null;
        }

        protected unsafe WallSweepInfo* getValidObject()
        {
            WallSweepInfo* wallsweepinfo = m_pOwnedObject;
            // Null here means the instance was released, so it throws InvalidObjectExceptionProxy
            // instead of returning null.
            if (wallsweepinfo == null)
            {
                string message = "Cannot access disposed object of type WallSweepInfo.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APIWallSweepInfoProxy.cpp", 624, "Autodesk::Revit::Proxy::DB::WallSweepInfoProxy::getValidObject"), message);
            }

            return wallsweepinfo;
        }

        internal unsafe WallSweepInfo* getNativeObjectAsWallSweepInfo()
        {
            // Internal accessor that throws on a released instance exactly as getValidObject does.
            return getValidObject();
        }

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
            // Keeps the instance reachable until release finishes, so finalization cannot overlap
            // Dispose.
            GC.KeepAlive(this);
        }
    }
}
