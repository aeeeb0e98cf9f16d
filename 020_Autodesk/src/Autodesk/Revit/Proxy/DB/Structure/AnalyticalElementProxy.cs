using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /**
    * An inheritable but not instantiable class that represents an analytical element in Revit.
    */
    internal class AnalyticalElementProxy : Autodesk.Revit.Proxy.DB.ElementProxy
    {
            
        /// <summary>
        /// Wraps an existing native analytical element; owned decides whether the base class frees
        /// it.
        /// </summary>
        internal unsafe AnalyticalElementProxy(AnalyticalElement* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((Element*)@object, owned)
        {
        }
        
        
        internal unsafe AnalyticalElementProxy(AnalyticalElement* @object) : base((Element*)@object)
        {
        }
        
        
        /// 
        /// The destructor for explicit instance deletion.
        /// 
        private void Finalise()
        {
            // The override hook runs before finalization is suppressed.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        
        private void ReleaseFromFinalizer()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Override point to manually dispose of unmanaged Revit resources.
        /// </summary>
        /// <param name="disposing">True if called from Dispose.</param>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
        }
        
        
        /// <summary>
        /// Both branches run base.Dispose in finally so the element wrapper is released even if the
        /// hook throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            if (A_0)
            {
                try
                {
                    Finalise();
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
                    // Calls the hook directly with false instead of going through
                    // ReleaseFromFinalizer; the effect is the same.
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

    } // End of class AnalyticalElementProxy
} // End of namespace Autodesk.Revit.Proxy.DB.Structure
