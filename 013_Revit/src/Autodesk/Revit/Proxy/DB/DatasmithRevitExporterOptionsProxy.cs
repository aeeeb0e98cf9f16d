/*
 * Wraps a native DatasmithRevitExporterOptions object that the proxy either holds directly in
 * m_pOwnedObject or reaches through the m_wpRefObject handle. Native access goes through
 * getValidObject, which prefers the owned pointer, falls back to the handle, and throws once
 * neither yields an object. Teardown runs through ReleaseUnmanagedResources: the disposing path
 * destroys the owned object at once, while the other path routes it according to Module1.xkt and
 * Module1.xks. Only Dispose(true) also disposes the handle.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit;
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class DatasmithRevitExporterOptionsProxy : IDisposable
    {
        /// <summary>
        /// IsValidObject and getValidObject consult this handle only while m_pOwnedObject is null.
        /// </summary>
        protected readonly DatasmithExporterOptionsHandle m_wpRefObject;
        protected unsafe DatasmithRevitExporterOptions* m_pOwnedObject;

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
        /// The argument is true when called from DestroyProxy, and false when called from
        /// FinalizeProxy or Dispose(false). With true, the object goes to Module1.vir and then
        /// Module1.delete with 0x28. With false, a non-null Module1.xkt() sends it to Module1.rfg
        /// along with the pointer from Module1.ven. Otherwise, if Module1.xks() is true, the same
        /// vir/delete pair runs. If neither holds, the pointer is only cleared.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            DatasmithRevitExporterOptions* optionsPtr;
            DatasmithRevitExporterOptions* optionsPtr2;
            DatasmithRevitExporterOptions* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    optionsPtr2 = m_pOwnedObject;
                    Module1.vir(optionsPtr2);
                    Module1.delete((void*) optionsPtr2, (ulong) 0x28);
                }
                else if (Module1.xkt() != null)
                {
                    DiscardedObjectsHospice* hospicePtr = (DiscardedObjectsHospice*) Module1.ven(Module1.xkt());
                    DatasmithRevitExporterOptions* discardedPtr = this.m_pOwnedObject;
                    Module1.rfg(hospicePtr, discardedPtr);
                }
                else if (Module1.xks())
                {
                    optionsPtr = this.m_pOwnedObject;
                    if (optionsPtr != null)
                    {
                        Module1.vir(optionsPtr);
                        Module1.delete((void*) optionsPtr, (ulong) 0x28);
                    }
                }
                // The field is cleared on every branch, and a null pointer on entry skips
                // everything, so repeated calls are no-ops.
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
                    // With no owned object, validity rests entirely on the handle's isValid.
                    flag = this.m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return flag;
            }
        }

        protected unsafe DatasmithRevitExporterOptions* getValidObject()
        {
            DatasmithRevitExporterOptions* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject == null)
            {
                // getValidPtr's result is cast to the options type. If it is also null, the
                // exception below is thrown.
                m_pOwnedObject = (DatasmithRevitExporterOptions*) this.m_wpRefObject.getValidPtr();
            }
            if (m_pOwnedObject == null)
            {
                string msg = "Cannot access disposed object of type DatasmithRevitExporterOptions.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIDatasmithRevitExporterOptionsProxy.cpp", 0x57, "Autodesk::Revit::Proxy::DB::DatasmithRevitExporterOptionsProxy::getValidObject"), msg);
            }
            // Keeps the proxy reachable until the pointer has been read, so it cannot be reclaimed
            // mid-call.
            GC.KeepAlive(this);
            return m_pOwnedObject;
        }

        internal unsafe DatasmithRevitExporterOptions* getNativeObjectAsDatasmithRevitExporterOptions() => 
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
                    // This runs in finally, so the handle is disposed even if releasing the owned
                    // object throws.
                    this.m_wpRefObject.Dispose();
                }
            }
            else
            {
                // This path touches only the owned object, and m_wpRefObject is not disposed here.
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
