/*
 * Registers a bridge creator for IBackgroundProcessTaskExecutorBase and defines the native wrapper
 * for that interface. create() constructs the creator, whose constructor adds it to
 * MapOfBridgeCreators keyed by the interface type, and the static field keeps it referenced. The
 * wrapper holds no native state beyond its base; its Dispose runs an empty local release and then
 * always defers to IBackgroundProcessTaskServerNativeWrapper.
 */
namespace Autodesk.Revit.Proxy.DB.BackgroundProcessTask
{
    internal class IBackgroundProcessTaskExecutorBridgeCreator : global::InterfaceBridgeCreator
    {
        private static IBackgroundProcessTaskExecutorBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IBackgroundProcessTaskExecutorBridgeCreator();
        }

        private IBackgroundProcessTaskExecutorBridgeCreator()
            : base()
        {
            // The interface type is the lookup key; calling create() again adds a second instance
            // under the same key.
            MapOfBridgeCreators.add(typeof(IBackgroundProcessTaskExecutorBase), (InterfaceBridgeCreator)this);
        }
    }

    internal class IBackgroundProcessTaskExecutorNativeWrapper : IBackgroundProcessTaskServerNativeWrapper, IBackgroundProcessTaskExecutorBase
    {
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
        /// A new virtual slot, not an override, so this class's ReleaseOnDispose resolves to this
        /// empty body.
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
                    // Placed in finally so base cleanup cannot be skipped by an exception from the
                    // local release.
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
                // The finalizer path mirrors the dispose path, passing false down so the base
                // skips managed cleanup.
                base.Dispose(false);
            }
        }
    }
}
