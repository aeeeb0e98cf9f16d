/*
 * Adds a disposal layer over ElementProxy with no native state of its own; its
 * ReleaseUnmanagedResources does nothing. Dispose runs the local delete or destructor and then, in
 * a finally block, base.Dispose with the same flag. Whatever the base class owns is therefore
 * always released in turn.
 */
using static Module1;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;



namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class FabricAreaProxy : ElementProxy
    {
        private new void delete() 
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private new void destructor() 
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Declared new, so the local delete and destructor call this empty method and not the
        /// ElementProxy one.
        /// </summary>
        internal new virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    delete();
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
                    destructor();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
