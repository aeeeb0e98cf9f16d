/*
 * Wraps a native IParamDefExternalButtonValueProvider for managed code and registers the bridge
 * creator for its base proxy type. The native wrapper gets its pointer either from an owned
 * pointer or through a WeakPointerHolder2, which holds a proxy link and resolves it to the native
 * object on demand. Disposal runs from the wrapper down: the wrapper releases its unmanaged
 * resources, then disposes the holder, which releases the link once and clears it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit;

namespace Autodesk.Revit
{
    internal class WeakPointerHolder2 : IDisposable
    {
        /// <summary>
        /// Proxy link to the native object; it is null once released, which is how a repeated
        /// delete knows to skip the release.
        /// </summary>
        private unsafe OffsetBlock* m_weakPtr;

        /// <summary>
        /// The finally clears the field even when DisposeProxyLink throws, so a later call from
        /// Dispose or the finalizer finds null and releases nothing a second time.
        /// </summary>
        unsafe private void deleteWeakPointer()
        {
            try
            {
                OffsetBlock* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.DisposeProxyLink(weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        //We don't generally need a finalizer on any of our CLI wrapper objects.  But we hold onto
        //a ManagedWeakReference, which counts toward a count that will hold up shutdown until it is destroyed.
        //Therefore, give it a finalizer that will destroy it.

        //This should be safe, and this stuff isn't allocated on the manual heap.
        ~WeakPointerHolder2()
        {
            Dispose(false);
        }

        /// <summary>
        /// The explicit and the finalizer paths release the link the same way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Checks the link, reads its target and checks that as well before handing it out;
        /// KeepAlive keeps the holder reachable until then, so its finalizer cannot clear m_weakPtr
        /// during the call.
        /// </summary>
        internal unsafe global::IParamDefExternalButtonValueProvider* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::IParamDefExternalButtonValueProvider* validPtr = (global::IParamDefExternalButtonValueProvider*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)validPtr);
            System.GC.KeepAlive(this);
            return validPtr;
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Registers itself in MapOfBridgeCreators under IParamDefExternalButtonValueProviderBase when
    /// create() runs; the static field keeps that instance referenced.
    /// </summary>
    internal class IParamDefExternalButtonValueProviderBridgeCreator : InterfaceBridgeCreator
    {
        private static IParamDefExternalButtonValueProviderBridgeCreator s_bridgeCreator = null;

        public static void create()
        {
            s_bridgeCreator = new IParamDefExternalButtonValueProviderBridgeCreator();
        }

        private IParamDefExternalButtonValueProviderBridgeCreator()
        {
            global::MapOfBridgeCreators.add((typeof(Autodesk.Revit.Proxy.DB.IParamDefExternalButtonValueProviderBase)), this);
        }
    }

    internal partial class IParamDefExternalButtonValueProviderNativeWrapper : IParamDefExternalButtonValueProviderBase, IDisposable
    {
        /// <summary>
        /// Used only when m_pOwnedObject is null, to reach a native object through the weak link.
        /// </summary>
        private readonly Autodesk.Revit.WeakPointerHolder2 m_wpRefObject;
        private unsafe global::IParamDefExternalButtonValueProvider* m_pOwnedObject;

        /// <summary>
        /// Picks the owned pointer if set, otherwise the weak link's target; a null result throws
        /// InvalidObjectExceptionProxy, so a returned pointer is never null.
        /// </summary>
        unsafe protected global::IParamDefExternalButtonValueProvider* getValidObject()
        {
            global::IParamDefExternalButtonValueProvider* returnObj__ = null;
            global::IParamDefExternalButtonValueProvider* local_IParamDefExternalButtonValueProvider;

            unsafe
            {
                if (m_pOwnedObject != null)
                {
                    local_IParamDefExternalButtonValueProvider = m_pOwnedObject;
                }
                else
                {
                    local_IParamDefExternalButtonValueProvider = m_wpRefObject.getValidPtr();
                }

                if (local_IParamDefExternalButtonValueProvider == null)
                {
                    string errMsg = "Cannot access disposed object of type IParamDefExternalButtonValueProvider.";
                    throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\gensrc\APIParamDefExternalButtonValueProviderProxy.cpp", 455, @"Autodesk::Revit::Proxy::DB::IParamDefExternalButtonValueProviderNativeWrapper::getValidObject"), errMsg);
                }
                returnObj__ = local_IParamDefExternalButtonValueProvider;
            }


            System.GC.KeepAlive(this);
            return returnObj__;
        }

        internal unsafe global::IParamDefExternalButtonValueProvider* getNativeObjectAsIParamDefExternalButtonValueProvider()
        {
            return getValidObject();
        }

        ~IParamDefExternalButtonValueProviderNativeWrapper()
        {
            Dispose(false);
        }

        /// <summary>
        /// On explicit disposal the holder is disposed in finally, so its link is released even if
        /// ReleaseUnmanagedResources throws; the finalizer path leaves the holder to its own
        /// finalizer.
        /// </summary>
        virtual protected void Dispose(
            bool disposing)
        {
            if (disposing)
            {
                try
                {


                    ReleaseUnmanagedResources(true);
                    System.GC.SuppressFinalize(this);

                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }


            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

    }//class IParamDefExternalButtonValueProviderNativeWrapper
}
