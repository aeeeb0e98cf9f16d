using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exchange;

namespace Autodesk.Revit.Proxy.DB
{
    /**
    * A container class for connectors of an element.
    */
    internal partial class ConnectorManagerProxy : System.IDisposable
    {
        /// <summary>
        /// Used only when no owned pointer is set; it does not keep the connector manager alive.
        /// </summary>
        protected readonly Autodesk.Revit.ConnectorManagerHandle m_wpRefObject;
        /// <summary>
        /// Non-null only when this proxy owns its connector manager.
        /// </summary>
        protected unsafe ConnectorManager* m_pOwnedObject;
        
        
        /// 
        /// The destructor for explicit instance deletion.
        /// 
        private void Finalise()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        
        private void ReleaseFromFinalizer()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Indicates ownership status of unmanaged Revit resource.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret;
                // An owned object is always reported valid; otherwise the answer comes from the
                // weak reference.
                if (m_pOwnedObject != null)
                    ret = true;
                else
                    ret = m_wpRefObject.isValid();
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves pointer value stored in temporary weak pointer.
        /// </summary>
        /// <returns>Pointer to an unmanaged resource.</returns>
        protected unsafe ConnectorManager* getValidObject()
        {
            ConnectorManager* p;
            // The owned pointer takes precedence over the weak handle.
            if (m_pOwnedObject != null)
                p = m_pOwnedObject;
            else
                p = m_wpRefObject.getValidPtr();
            
            if (p == null)
            {
                string message = "Cannot access disposed object of type ConnectorManager.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIConnectorManagerProxy.cpp", 116, "Autodesk::Revit::Proxy::DB::ConnectorManagerProxy::getValidObject"), message);
            }
            
            // Keeps the proxy alive until the pointer has been fetched, so the finalizer cannot
            // free the handle first.
            System.GC.KeepAlive(this);
            return p;
        }

        /// <summary>
        /// Gets underlying ConnectorManager pointer.
        /// </summary>
        /// <returns>Native instance of ConnectorManager.</returns>
        internal unsafe ConnectorManager* getNativeObjectAsConnectorManager()
        {
            return getValidObject();
        }
        
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            if (A_0)
            {
                try
                {
                    // The owned object is released first, and the weak handle is disposed in
                    // finally even if that fails.
                    Finalise();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // Finalizer path: the weak handle is left to its own finalization.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            
            // This object will be cleaned up by the Dispose method.
            System.GC.SuppressFinalize(this);
            
            // Keep the object in memory at least until this point
            System.GC.KeepAlive(this);
        }
    } // End of class ConnectorManagerProxy
} // End of namespace Autodesk.Revit.Proxy.DB
