/*
 * Registers a bridge creator for IBackgroundProcessTaskServerBase and defines the native wrapper
 * that the callback-dispatcher and executor wrappers derive from. The wrapper takes an
 * IBackgroundProcessTaskServer pointer, upcasts it to IExternalServer and passes it to
 * IExternalServerNativeWrapper, which receives all real teardown through Dispose. create() must
 * run for the creator to be in MapOfBridgeCreators; its constructor does the add and the static
 * field holds the instance.
 */
namespace Autodesk.Revit.Proxy.DB.BackgroundProcessTask
{
    internal class IBackgroundProcessTaskServerBridgeCreator : global::InterfaceBridgeCreator
    {
        private static IBackgroundProcessTaskServerBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IBackgroundProcessTaskServerBridgeCreator();
        }

        private IBackgroundProcessTaskServerBridgeCreator()
            : base()
        {
            // Registration is keyed by IBackgroundProcessTaskServerBase, so lookups by that
            // interface type find this creator.
            MapOfBridgeCreators.add(typeof(IBackgroundProcessTaskServerBase), (InterfaceBridgeCreator)this);
        }
    }

    internal class IBackgroundProcessTaskServerNativeWrapper : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IBackgroundProcessTaskServerBase
    {
        /// <summary>
        /// Forwards the caller's owned flag unchanged. The upcast to IExternalServer is the only
        /// conversion made.
        /// </summary>
        internal unsafe IBackgroundProcessTaskServerNativeWrapper(global::IBackgroundProcessTaskServer* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
            : base((global::IExternalServer*)@object, owned)
        {
        }

        /// <summary>
        /// The overload without a flag leaves the default ownership choice to the base constructor.
        /// </summary>
        internal unsafe IBackgroundProcessTaskServerNativeWrapper(global::IBackgroundProcessTaskServer* @object)
            : base((global::IExternalServer*)@object)
        {
        }
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// An empty hook. The derived wrappers declare their own virtual with the same signature,
        /// which hides this one rather than overriding it.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    // Chaining in finally keeps the IExternalServerNativeWrapper cleanup running
                    // when the local release fails.
                    base.Dispose(true);
                }
                return;
            }
            try
            {
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                // Finalization forwards false so the base knows it is running without an explicit
                // Dispose.
                base.Dispose(false);
            }
        }
    }
}
