/*
 * Registers a bridge creator for IBackgroundProcessTaskCallbackDispatcherBase and defines the
 * native wrapper for that interface. create() builds the single creator, whose constructor adds it
 * to MapOfBridgeCreators under the interface type, and the static field keeps it referenced. The
 * wrapper adds no native state of its own; its Dispose runs its empty release hook and then always
 * hands off to the IBackgroundProcessTaskServerNativeWrapper teardown.
 */
namespace Autodesk.Revit.Proxy.DB.BackgroundProcessTask
{
    internal class IBackgroundProcessTaskCallbackDispatcherBridgeCreator : global::InterfaceBridgeCreator
    {
        /// <summary>
        /// Holds the registered instance; each create() call replaces it and registers a new
        /// instance under the same type key.
        /// </summary>
        private static IBackgroundProcessTaskCallbackDispatcherBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IBackgroundProcessTaskCallbackDispatcherBridgeCreator();
        }

        private IBackgroundProcessTaskCallbackDispatcherBridgeCreator()
            : base()
        {
            // Registration happens in the constructor, so the creator is in the map as soon as
            // create() has run.
            MapOfBridgeCreators.add(typeof(IBackgroundProcessTaskCallbackDispatcherBase), (InterfaceBridgeCreator)this);
        }
    }

    internal class IBackgroundProcessTaskCallbackDispatcherNativeWrapper : IBackgroundProcessTaskServerNativeWrapper, IBackgroundProcessTaskCallbackDispatcherBase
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
        /// Declared virtual rather than override, so ReleaseOnDispose here calls this empty method,
        /// not the base class's.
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
                    // Base teardown runs in finally, so the server wrapper releases its resources
                    // even if the local release throws.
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
                // The finalizer path calls the base with false as well, so the base knows not to
                // touch other managed objects.
                base.Dispose(false);
            }
        }
    }
}
