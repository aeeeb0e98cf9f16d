/*
 * Post-event proxy that reads the native event status once, during construction, and caches it, so
 * Status never queries the native object again.
 */
using System;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class PostEventArgsProxy : RevitEventArgsProxy
    {
        internal EventStatusProxy m_Status;

        internal unsafe PostEventArgsProxy(global::PostEventArgs* pEventArgs) : base((global::RevitEventArgs*)pEventArgs)
        {
            // Mapping of the native code: 0 gives Succeeded, 84 gives Cancelled, and any other
            // value, such as 3, gives Failed.
            var h = global::Module1.bhjy(pEventArgs);
            if (h != 0)
            {
                if (h != (global::EventStatus.Enum)84) m_Status = EventStatusProxy.Failed;
                else m_Status = EventStatusProxy.Cancelled;
            }
            else m_Status = EventStatusProxy.Succeeded;
        }

        internal EventStatusProxy Status
        {
            get { return m_Status; }
        }
    }
}
