/*
 * Pre-event proxy that casts its native PreEventArgs pointer to RevitEventArgs for the base proxy.
 */
namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class PreEventArgsProxy : RevitEventArgsProxy
    {
        internal unsafe PreEventArgsProxy(global::PreEventArgs* pEventArgs) : base((global::RevitEventArgs*)pEventArgs)
        {
        }
    }
}
