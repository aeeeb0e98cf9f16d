using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Infrastructure;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// This is a C# wrapper for a unmanaged Revit class AnalyticalModel.
    /// </summary>
    internal class AnalyticalModelProxy : Autodesk.Revit.Proxy.DB.ElementProxy
    {
        /// <summary>
        /// Constructor. This constructor is provided for completeness.
        /// </summary>
        /// <param name="object">Native AnalyticalModel.</param>
        /// <param name="owned">Indicates if the client or the native object owns this instance.</param>
        internal unsafe AnalyticalModelProxy(AnalyticalModel* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
         : base((Element*)@object,owned)
        {
        }

        /// <summary>
        /// Constructor internal. This constructor is provided for completeness.
        /// </summary>
        /// <param name="object">Native AnalyticalModel.</param>
        internal unsafe AnalyticalModelProxy(AnalyticalModel* @object)
         : base((Element*)@object)
        {
        }

        /// <summary>
        /// Empty hook kept so subclasses can release their own resources before the base element
        /// does.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Order matters: own resources first, then the base, which owns the native element
            // pointer.
            if(disposing)
            {
                // Release the native unmanaged resources held by the class
                try
                {
                    // Even if this throws, the finally below still disposes the base.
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
                    // On finalization the hook runs with false, so overrides must not touch other
                    // managed objects.
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    // The base release always follows the hook, whether or not the hook throws.
                    base.Dispose(false);
                }
            }
        }
    }
}
