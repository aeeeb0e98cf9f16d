using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Infrastructure;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy
{
    /// <summary>
    /// This is a C# wrapper for a unmanaged Revit class AnalyticalElement.
    /// </summary>
    internal class AnalyticalElementProxy : Autodesk.Revit.Proxy.DB.ElementProxy
    {
        /// <summary>
        /// Constructor. This constructor is provided for completeness.
        /// </summary>
        /// <param name="object">Native AnalyticalElement.</param>
        /// <param name="owned">Indicates if the client or the native object owns this instance.</param>
        internal unsafe AnalyticalElementProxy(AnalyticalElement* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
         : base((Element*)@object,owned)
        {
        }

        /// <summary>
        /// Constructor internal. This constructor is provided for completeness.
        /// </summary>
        /// <param name="object">Native AnalyticalElement.</param>
        internal unsafe AnalyticalElementProxy(AnalyticalElement* @object)
         : base((Element*)@object)
        {
        }

        /// <summary>
        /// Empty hook; this class holds no native resources of its own, and all release happens in
        /// the base element.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The derived hook runs before the base release, so an override may still use the
            // native element.
            if(disposing)
            {
                // Release the native unmanaged resources held by the class
                try
                {
                    // Exceptions from the hook still let the base release its resources through
                    // finally.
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
                    // The same ordering on the finalizer path: hook first, then the base in
                    // finally.
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    // Always reached so that the base's native release is not skipped when the
                    // hook throws.
                    base.Dispose(false);
                }
            }
        }
    }
}
