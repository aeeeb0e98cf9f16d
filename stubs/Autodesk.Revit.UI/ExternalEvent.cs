// Stand-in for the host CAD UI API: an event raised from outside the API context; the handler runs
// in the host's idle time (UIApplication.DoIdle).
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public interface IExternalEventHandler
    {
        /// <summary>
        /// Unlike Revit's IExternalEventHandler, this interface has no GetName method, so Execute
        /// is the only member a handler must have.
        /// </summary>
        void Execute(UIApplication app);
    }

    public enum ExternalEventRequest { Accepted, Pending, Denied, TimedOut }

    public class ExternalEvent : System.IDisposable
    {
        private static readonly List<ExternalEvent> pending = new List<ExternalEvent>();
        private readonly IExternalEventHandler handler;

        private ExternalEvent(IExternalEventHandler handler) { this.handler = handler; }

        public static ExternalEvent Create(IExternalEventHandler handler) => new ExternalEvent(handler);

        public ExternalEventRequest Raise()
        {
            lock (pending)
            {
                if (pending.Contains(this)) return ExternalEventRequest.Pending;
                pending.Add(this);
                return ExternalEventRequest.Accepted;
            }
        }

        public void Dispose() { lock (pending) pending.Remove(this); }

        internal static void RunPending(UIApplication app)
        {
            while (true)
            {
                ExternalEvent next;
                lock (pending)
                {
                    if (pending.Count == 0) return;
                    next = pending[0];
                    pending.RemoveAt(0);
                }
                next.handler.Execute(app);
            }
        }
    }
}
