/*
 * APIObjectProxy subclass that only keeps the constructor's name string in m_name.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class WireConduitTypeProxy : global::Autodesk.Revit.Proxy.DB.APIObjectProxy
    {
        private global::System.String m_name;
        internal WireConduitTypeProxy(global::System.String name) : base() { this.m_name = name; }
    }
}
