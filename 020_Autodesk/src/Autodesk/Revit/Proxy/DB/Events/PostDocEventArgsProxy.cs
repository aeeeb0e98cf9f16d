/*
 * Post-event proxy that passes its native PostEventArgs pointer unchanged to PostEventArgsProxy.
 */
namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class PostDocEventArgsProxy : PostEventArgsProxy
    {
        internal unsafe PostDocEventArgsProxy(global::PostEventArgs* pEventArgs) : base(pEventArgs)
        {
        }
    }
}
