/*
 * Registers bridge creators for three external-service interface types and defines native wrappers
 * for the multi-server service interfaces. Each creator's static create builds one instance, keeps
 * it in a static field, and its private constructor adds it to MapOfBridgeCreators under the
 * matching base interface type. The two wrapper classes form a chain over
 * IExternalServiceNativeWrapper. Their own ReleaseUnmanagedResources bodies are empty, so their
 * Dispose overrides mainly pass control down to the base class in a finally.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.ExternalService
{
    //----------------------------------------------------
    // Proxy class IExternalServiceBridgeCreator
    // Bridge creator for class IExternalService
    //----------------------------------------------------
    internal class IExternalServiceBridgeCreator : InterfaceBridgeCreator
    {
        /// <summary>
        /// Keeps the registered instance referenced from this class.
        /// </summary>
        private static IExternalServiceBridgeCreator s_bridgeCreator;
        public static void create()
        {
            // A second call runs the registration again with a new instance and replaces this
            // field.
            s_bridgeCreator = new IExternalServiceBridgeCreator();
        }
        private IExternalServiceBridgeCreator()
        {
            // Registration happens in the private constructor, so the type is registered only
            // through create.
            MapOfBridgeCreators.add(typeof(IExternalServiceBase), this);
        }
    }
    //--------------------------------------------------------------
    // Proxy class IMultiServerServiceBridgeCreator
    // Bridge creator for class IMultiServerService
    //--------------------------------------------------------------
    internal class IMultiServerServiceBridgeCreator: InterfaceBridgeCreator
    {
        private static IMultiServerServiceBridgeCreator s_bridgeCreator;
        public static void create()
        {
            s_bridgeCreator = new IMultiServerServiceBridgeCreator();
        }
        private IMultiServerServiceBridgeCreator()
        {
            // Keyed by IMultiServerServiceBase, which IMultiServerServiceNativeWrapper implements.
            MapOfBridgeCreators.add(typeof(IMultiServerServiceBase), this);
        }
    }
    internal unsafe class IMultiServerServiceNativeWrapper : ExternalService.IExternalServiceNativeWrapper, IMultiServerServiceBase
    {
        /// <summary>
        /// The native pointer is cast to IExternalService* and passed to the base constructor
        /// together with the owned flag.
        /// </summary>
        internal IMultiServerServiceNativeWrapper(IMultiServerService* @object, [global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool owned) : base((IExternalService *)@object, owned)
        {
        }
        /// <summary>
        /// Without a flag, whatever the base constructor does by default applies.
        /// </summary>
        internal IMultiServerServiceNativeWrapper(IMultiServerService* @object) : base((IExternalService *)@object)
        {
        }
        private void InternalDispose()
        {
            ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void InternalFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty, because this class adds no fields of its own.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        /// <summary>
        /// InternalDispose runs first and base.Dispose runs in the finally, so the base cleanup
        /// still happens if this level throws. The non-disposing path follows the same order with
        /// InternalFinalize.
        /// </summary>
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    InternalDispose();
                    // call base class at the end
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    InternalFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    };
    //--------------------------------------------------------------
    // Proxy class IMultiServerServiceDirectExecutionBridgeCreator
    // Bridge creator for class IMultiServerServiceDirectExecution
    //--------------------------------------------------------------
    internal class IMultiServerServiceDirectExecutionBridgeCreator : InterfaceBridgeCreator
    {
        private static IMultiServerServiceDirectExecutionBridgeCreator s_bridgeCreator;
        public static void create()
        {
            s_bridgeCreator = new IMultiServerServiceDirectExecutionBridgeCreator();
        }
        private IMultiServerServiceDirectExecutionBridgeCreator()
        {
            // Keyed by IMultiServerServiceDirectExecutionBase.
            MapOfBridgeCreators.add(typeof(IMultiServerServiceDirectExecutionBase), this);
        }
    }
    internal unsafe class IMultiServerServiceDirectExecutionNativeWrapper : ExternalService.IMultiServerServiceNativeWrapper, IMultiServerServiceDirectExecutionBase
    {
        private void InternalDispose()
        {
            ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void InternalFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Declared virtual without override, so it hides the base ReleaseUnmanagedResources. The
        /// base class's InternalDispose still calls the base version.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        /// <summary>
        /// Runs this level's cleanup and then base.Dispose. That repeats the same pattern at the
        /// IMultiServerServiceNativeWrapper level before reaching IExternalServiceNativeWrapper.
        /// </summary>
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    InternalDispose();
                    // call base class at the end
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    InternalFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    };
}
