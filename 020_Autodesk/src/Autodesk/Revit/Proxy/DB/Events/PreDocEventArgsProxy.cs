/*
 * Pre-event proxy that passes its native PreEventArgs pointer straight to PreEventArgsProxy.
 */
namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class PreDocEventArgsProxy : PreEventArgsProxy
    {
        internal unsafe PreDocEventArgsProxy(global::PreEventArgs* pEventArgs) : base(pEventArgs)
        {
        }
    }
}
