/*
 * Base proxy holding a raw native event-args pointer; it wraps the result of Module1.bhrb in a
 * DocumentProxy, or returns null when that result is null.
 */
using System;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class RevitEventArgsProxy : EventArgs
    {
        protected unsafe global::RevitEventArgs* m_pEventArgs;

        internal unsafe DocumentProxy documentForOperation
        {
            get
            {
                var h = global::Module1.bhrb(m_pEventArgs);
                DocumentProxy n = null;
                if (h != null)
                {
                    n = new DocumentProxy(h);
                }

                // Keeps this proxy reachable until the native call is done, so finalization cannot
                // run while m_pEventArgs is in use.
                GC.KeepAlive(this);
                return n;
            }
        }

        internal virtual unsafe global::RevitEventArgs* getNativeEventArgs()
        {
            return m_pEventArgs;
        }
    }
}
