/*
 * Owns a native ViewScheduleExportOptions object in m_pOwnedObject, created by one of the two
 * Module1.qxs overloads. There is no weak-handle fallback, so getValidObject throws
 * InvalidObjectExceptionProxy once ReleaseUnmanagedResources has cleared the pointer. The
 * disposing path destroys the object with Module1.vkv and Module1.delete. The non-disposing path
 * hands it to Module1.rsl or destroys it, depending on Module1.xkt and Module1.xks.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class ViewScheduleExportOptionsProxy : IDisposable
    {
        protected unsafe ViewScheduleExportOptions* m_pOwnedObject;

        internal unsafe ViewScheduleExportOptionsProxy()
        {
            // Neither constructor null-checks the result of Module1.qxs, so a null result surfaces
            // only when getValidObject is called.
            this.m_pOwnedObject = Module1.qxs();
            GC.KeepAlive(this);
        }

        internal unsafe ViewScheduleExportOptionsProxy(ViewScheduleExportOptionsProxy other)
        {
            // other is passed as is to this Module1.qxs overload, and no null check is made here.
            this.m_pOwnedObject = Module1.qxs(other);
            GC.KeepAlive(this);
        }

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
        /// A null field on entry makes the whole method a no-op, so Dispose and a later
        /// finalize-path call do not both release.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ViewScheduleExportOptions* optionsPtr;
            ViewScheduleExportOptions* optionsPtr2;
            ViewScheduleExportOptions* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    optionsPtr2 = m_pOwnedObject;
                    Module1.vkv(optionsPtr2);
                    // Here Module1.delete gets 0x18, where the options and sheet-height proxies
                    // pass 0x28.
                    Module1.delete((void*) optionsPtr2, (ulong) 0x18);
                }
                else if (Module1.xkt() != null)
                {
                    DiscardedObjectsHospice* hospicePtr = (DiscardedObjectsHospice*) Module1.ven(Module1.xkt());
                    ViewScheduleExportOptions* discardedPtr = this.m_pOwnedObject;
                    // With Module1.xkt() non-null, the pointer goes to Module1.rsl with the
                    // DiscardedObjectsHospice pointer from Module1.ven. It is destroyed here only
                    // when Module1.xkt() is null and Module1.xks() is true.
                    Module1.rsl(hospicePtr, discardedPtr);
                }
                else if (Module1.xks())
                {
                    optionsPtr = this.m_pOwnedObject;
                    if (optionsPtr != null)
                    {
                        Module1.vkv(optionsPtr);
                        Module1.delete((void*) optionsPtr, (ulong) 0x18);
                    }
                }
                // Cleared on every branch, which is what turns later accesses into exceptions.
                this.m_pOwnedObject = null;
            }
        }

        protected unsafe ViewScheduleExportOptions* getValidObject()
        {
            ViewScheduleExportOptions* m_pOwnedObject = this.m_pOwnedObject;
            // There is no handle to consult, so a released proxy cannot be used again.
            if (m_pOwnedObject == null)
            {
                string msg = "Cannot access disposed object of type ViewScheduleExportOptions.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIViewScheduleExportOptionsProxy.cpp", 0x116, "Autodesk::Revit::Proxy::DB::ViewScheduleExportOptionsProxy::getValidObject"), msg);
            }
            return m_pOwnedObject;
        }

        internal unsafe ViewScheduleExportOptions* getNativeObjectAsViewScheduleExportOptions() => 
            this.getValidObject();

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // No handle is held, so disposing amounts to releasing and suppressing
                // finalization.
                this.ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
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
