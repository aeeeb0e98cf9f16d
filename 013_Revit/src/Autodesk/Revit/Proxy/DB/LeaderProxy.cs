/*
 * Wraps a native Leader on top of APIObjectProxy, holding it either directly in m_pOwnedObject or
 * through the LeaderHandle in m_wpRefObject. getValidObject prefers the owned pointer, falls back
 * to the handle's getValidPtr, and throws once neither yields an object. Dispose(true) releases
 * the owned object, then runs the base class's cleanup, then disposes the handle. Dispose(false)
 * only releases the owned object and calls the base class.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit;
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class LeaderProxy : APIObjectProxy
    {
        /// <summary>
        /// Consulted only while m_pOwnedObject is null. It is disposed last in Dispose(true).
        /// </summary>
        protected readonly LeaderHandle m_wpRefObject;
        protected unsafe Leader* m_pOwnedObject;

        private void DestroyProxy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeProxy()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Disposing: Module1.vjv then Module1.vis. Otherwise: Module1.rlt with the Module1.ven
        /// pointer when Module1.xkt() is non-null, or else vjv/vis when Module1.xks() is true.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            Leader* leaderPtr;
            Leader* leaderPtr2;
            Leader* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    leaderPtr2 = m_pOwnedObject;
                    Module1.vjv(leaderPtr2);
                    Module1.vis((void*) leaderPtr2);
                }
                else if (Module1.xkt() != null)
                {
                    DiscardedObjectsHospice* hospicePtr = (DiscardedObjectsHospice*) Module1.ven(Module1.xkt());
                    Leader* discardedPtr = this.m_pOwnedObject;
                    Module1.rlt(hospicePtr, discardedPtr);
                }
                else if (Module1.xks())
                {
                    leaderPtr = this.m_pOwnedObject;
                    if (leaderPtr != null)
                    {
                        Module1.vjv(leaderPtr);
                        Module1.vis((void*) leaderPtr);
                    }
                }
                // Cleared on every branch, so later calls and IsValidObject fall through to the
                // handle.
                this.m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag;
                if (this.m_pOwnedObject != null)
                {
                    flag = true;
                }
                else
                {
                    // Example: after Dispose(true) the owned pointer is null, so the answer comes
                    // from the handle's isValid.
                    flag = this.m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return flag;
            }
        }

        protected unsafe Leader* getValidObject()
        {
            Leader* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject == null)
            {
                // getValidPtr's result is cast to Leader. A null result leads to the exception
                // below.
                m_pOwnedObject = (Leader*) this.m_wpRefObject.getValidPtr();
            }
            if (m_pOwnedObject == null)
            {
                string msg = "Cannot access disposed object of type Leader.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APILeaderProxy.cpp", 0xb7, "Autodesk::Revit::Proxy::DB::LeaderProxy::getValidObject"), msg);
            }
            // Keeps the proxy reachable until the pointer has been read.
            GC.KeepAlive(this);
            return m_pOwnedObject;
        }

        internal unsafe Leader* getNativeObjectAsLeader() => 
            this.getValidObject();

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DestroyProxy();
                }
                finally
                {
                    // The nested finally blocks make each step run even if an earlier one throws:
                    // the owned object first, then APIObjectProxy, then the handle.
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        this.m_wpRefObject.Dispose();
                    }
                }
            }
            else
            {
                // The finalize path never disposes m_wpRefObject. It only releases the owned
                // object and calls base.Dispose(false).
                try
                {
                    this.FinalizeProxy();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
