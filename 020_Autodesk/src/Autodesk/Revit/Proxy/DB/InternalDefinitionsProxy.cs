/*
 * A definition collection that adds no behaviour of its own. Its Dispose override passes the
 * disposing flag straight to the base.
 */
using System.Runtime.InteropServices;


namespace Autodesk.Revit.Proxy.DB
{
    class InternalDefinitionsProxy : DefinitionsProxy
    {
        public InternalDefinitionsProxy()
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
