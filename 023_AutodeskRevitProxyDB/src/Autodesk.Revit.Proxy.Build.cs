/*
 * Abstract base for the beam-system layout rule proxies: it passes a native pointer straight to
 * APIObjectProxy and forwards disposal to it once, after an empty managed-release step.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB
{
    internal abstract class LayoutRuleProxy : APIObjectProxy
    {
        private void ReleaseManagedResources()
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseManagedResources();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }

            base.Dispose(false);
        }

        /// <summary>
        /// Only derived classes in this assembly can call this; the layout rules shown pass null.
        /// </summary>
        private protected unsafe LayoutRuleProxy(void* pVoid) : base(pVoid)
        {
        }
    }
}
