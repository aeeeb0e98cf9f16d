/*
 * Wraps a native element pointer that is held either directly (owned) or through a weak reference,
 * and resolves it again on every access. getValidObject is the single resolution point: the owned
 * pointer wins, otherwise the weak reference supplies one, and a null result throws. getElement,
 * getNativeObjectAsElement, getCDA and the subclass accessors therefore all fail the same way once
 * the native object is gone. Dispose(true) releases unmanaged resources and then the weak
 * reference, while the finalizer path only releases unmanaged resources.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ElementProxy : IDisposable
    {


        /// <summary>
        /// Consulted only when m_pOwnedObject is null.
        /// </summary>
        protected readonly Autodesk.Revit.NativeWeakReference m_wpRefObject;

        /// <summary>
        /// A non-null value means this proxy holds the native element directly, and IsValidObject
        /// then reports true without asking the weak reference.
        /// </summary>
        protected unsafe Element* m_pOwnedObject;


        private unsafe void Destruct()
        {
            // Called only from Dispose(true); suppressing finalization here stops the finalizer
            // from releasing the same resources a second time.
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private unsafe void FinalizeNative()
        {
            this.ReleaseUnmanagedResources(false);
        }


        #region Native instance pointer

        internal unsafe Element* getElement()
        {
            return getNativeObjectAsElement();
        }

        internal unsafe ControlledDocAccess* getCDA()
        {
            // The element pointer is validated first, so this throws instead of passing a null
            // pointer to the native call when the element is gone.
            ControlledDocAccess* result = NativeMethods.GetControlledDocAccess(getNativeObjectAsElement());
            // KeepAlive stops the proxy from being finalized while the native call still uses the
            // pointer it handed out.
            GC.KeepAlive(this);
            return result;
        }

        #endregion

        /// <summary>
        /// Returns the first proxy that GetParameters yields for name, or null when it yields none;
        /// with two matches, the first is returned and the second is ignored.
        /// </summary>
        internal ParameterProxy LookupParameter(string name)
        {
            IList<ParameterProxy> pParamProxy;
            {
                pParamProxy = GetParameters(name);
                if (pParamProxy.Count != 0)
                {

                    ParameterProxy result = pParamProxy[0];
                    GC.KeepAlive(this);
                    return result;
                }
            }
            GC.KeepAlive(this);
            return null;
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                Element* pObj = m_pOwnedObject;
                if (pObj != null)
                {
                    result = true;
                }
                else
                {
                    result = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return result;
            }
        }

        protected unsafe Element* getValidObject()
        {

            Element* pdRet;
            Element* pObj = m_pOwnedObject;

            if (pObj != null)
            {
                // Own use
                pdRet = pObj;
            }
            else
            {
                // Weak ptr.
                pdRet = m_wpRefObject.getValidPtr();
            }

            // Reached when neither path yields a pointer, for example a proxy with no owned
            // pointer whose weak reference no longer resolves.
            if (pdRet == null)
            {
                string className = "Element";
                string message = string.Format("Cannot access disposed object of type {0}.", className);

                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIElementProxy.cpp", 1406, "Autodesk::Revit::Proxy::DB::ElementProxy::getValidObject"), message);
            }

            GC.KeepAlive(this);
            return pdRet;
        }

        internal unsafe Element* getNativeObjectAsElement()
        {
            return getValidObject();
        }


        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block disposes the weak reference even when Destruct throws.
                try
                {
                    this.Destruct();
                }
                finally
                {
                    ((IDisposable)this.m_wpRefObject).Dispose();
                }
            }
            else
            {
                // On the finalizer path only native resources are released; the weak reference is
                // a managed object that may already have been finalized, so it is left alone.
                this.FinalizeNative();
            }
        }

        #region IDisposable Members
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);  // No need for finalizer call.
            GC.KeepAlive(this);
        }
        #endregion //IDisposable Members

    }
}
