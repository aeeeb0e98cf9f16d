using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Infrastructure
{
    /// <summary>
    /// This is a C# wrapper for a unmanaged Revit class IAlignmentServer.
    /// </summary>
    internal class IAlignmentServerNativeWrapper:Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IAlignmentServerBase
    {
        /// <summary>
        /// Constructor. This constructor is provided for completeness.
        /// </summary>
        /// <param name="object">Native IAlignmentServer.</param>
        /// <param name="owned">Indicates if the client or the native object owns this instance.</param>
        internal unsafe IAlignmentServerNativeWrapper(IAlignmentServer* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
         : base((IExternalServer*)@object,owned)
        {
        }

        /// <summary>
        /// Constructor internal. This constructor is provided for completeness.
        /// </summary>
        /// <param name="object">Native IAlignmentServer.</param>
        internal unsafe IAlignmentServerNativeWrapper(IAlignmentServer* @object)
         : base((IExternalServer*)@object)
        {
        }

        /// <summary>
        /// Empty hook for subclasses; the native server is released by the base wrapper.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The hook runs before the base dispose so an override can still reach the native
            // server.
            if(disposing)
            {
                // Release the native unmanaged resources held by the class
                try
                {
                    // If this throws, the base is still disposed in finally.
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // Makes sure that the base class releases its unmanaged resources
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    // Called with false from the finalizer; overrides must avoid other managed
                    // objects here.
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    // The base is released even when the hook fails.
                    base.Dispose(false);
                }
            }
        }
    }
}
