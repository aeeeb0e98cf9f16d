/*
 * Presents a native AnalysisDisplayStyle through the Element-based proxy, and leaves ownership and
 * release of the pointer to ElementProxy. Its own release hook is empty, so disposal here only
 * forwards to the base class.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class AnalysisDisplayStyleProxy : ElementProxy
    {
        /// <summary>
        /// Casts the pointer to Element* so that the base class stores it and applies the owned
        /// flag.
        /// </summary>
        internal unsafe AnalysisDisplayStyleProxy(global::AnalysisDisplayStyle* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
        {
        }

        internal unsafe AnalysisDisplayStyleProxy(global::AnalysisDisplayStyle* @object) : base((global::Element*)@object)
        {
        }

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty because this class declares no native state of its own.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // The try/finally makes base.Dispose run even if the local release throws, so the
            // Element pointer is still handled.
            try
            {
                bool flag = A_0;
                if (flag)
                {
                    this.ReleaseUnmanagedResources(true);
                }
                else
                {
                    this.ReleaseUnmanagedResources(false);
                }
            }
            finally
            {
                base.Dispose(A_0);
            }
        }
    }
}
