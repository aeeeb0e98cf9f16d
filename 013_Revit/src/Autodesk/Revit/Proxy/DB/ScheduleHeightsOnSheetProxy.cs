/*
 * Wraps a native ScheduleHeightsOnSheet, either owned in m_pOwnedObject or reached through the
 * m_wpRefObject handle. getValidObject uses the owned pointer first, then the handle's
 * getValidPtr, and throws InvalidObjectExceptionProxy when both are null.
 * ReleaseUnmanagedResources destroys an owned object with Module1.viq and Module1.delete on the
 * disposing path. On the other path it defers to Module1.res or destroys it, depending on
 * Module1.xkt and Module1.xks. Dispose(true) then disposes the handle, and Dispose(false) does
 * not.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class ScheduleHeightsOnSheetProxy : IDisposable
    {
        /// <summary>
        /// Consulted only when m_pOwnedObject is null, and disposed at the end of Dispose(true).
        /// </summary>
        protected readonly Autodesk.Revit.cdh m_wpRefObject;
        protected unsafe ScheduleHeightsOnSheet* m_pOwnedObject;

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
        /// With true: Module1.viq, then Module1.delete with 0x28. With false: Module1.res when
        /// Module1.xkt() is non-null, else the same viq/delete pair when Module1.xks() is true,
        /// else nothing.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ScheduleHeightsOnSheet* sheetPtr;
            ScheduleHeightsOnSheet* sheetPtr2;
            ScheduleHeightsOnSheet* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    sheetPtr2 = m_pOwnedObject;
                    Module1.viq(sheetPtr2);
                    Module1.delete((void*) sheetPtr2, (ulong) 0x28);
                }
                else if (Module1.xkt() != null)
                {
                    DiscardedObjectsHospice* hospicePtr = (DiscardedObjectsHospice*) Module1.ven(Module1.xkt());
                    ScheduleHeightsOnSheet* discardedPtr = this.m_pOwnedObject;
                    // The pointer goes to Module1.res along with the DiscardedObjectsHospice
                    // pointer from Module1.ven instead of being destroyed here.
                    Module1.res(hospicePtr, discardedPtr);
                }
                else if (Module1.xks())
                {
                    sheetPtr = this.m_pOwnedObject;
                    if (sheetPtr != null)
                    {
                        Module1.viq(sheetPtr);
                        Module1.delete((void*) sheetPtr, (ulong) 0x28);
                    }
                }
                // Cleared on every branch, so a repeated call is a no-op and IsValidObject then
                // depends on the handle.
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
                    // Example: a proxy with no owned object reports whatever the handle's isValid
                    // returns.
                    flag = this.m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return flag;
            }
        }

        protected unsafe ScheduleHeightsOnSheet* getValidObject()
        {
            ScheduleHeightsOnSheet* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject == null)
            {
                // The handle's result is assigned without a cast, unlike the other handle-backed
                // proxies.
                m_pOwnedObject = this.m_wpRefObject.getValidPtr();
            }
            if (m_pOwnedObject == null)
            {
                string msg = "Cannot access disposed object of type ScheduleHeightsOnSheet.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIDBViewScheduleProxy.cpp", 0x90, "Autodesk::Revit::Proxy::DB::ScheduleHeightsOnSheetProxy::getValidObject"), msg);
            }
            // Keeps the proxy reachable until the pointer has been obtained.
            GC.KeepAlive(this);
            return m_pOwnedObject;
        }

        internal unsafe ScheduleHeightsOnSheet* getNativeObjectAsScheduleHeightsOnSheet() => 
            this.getValidObject();

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DestroyProxy();
                }
                finally
                {
                    // This sits in finally, so the handle is disposed even if DestroyProxy throws.
                    this.m_wpRefObject.Dispose();
                }
            }
            else
            {
                // Handle disposal happens only on the disposing path.
                this.ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
