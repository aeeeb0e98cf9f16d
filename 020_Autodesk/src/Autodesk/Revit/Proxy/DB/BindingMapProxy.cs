/*
 * Wraps a native parameter binding tracking pointer as a definition binding map and hands that
 * pointer back unchanged, with no cleanup of its own.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class BindingMapProxy : DefinitionBindingMapProxy
    {
/// <summary>
/// Stored exactly as the constructor receives it; nothing in this class frees or clears it.
/// </summary>
unsafe private global::ParamBindingTracking* m_pParamBindingTracking;
unsafe internal BindingMapProxy(global::ParamBindingTracking* pParamBindingTracking) {
            m_pParamBindingTracking = pParamBindingTracking;
        }
void onDispose()
        {
         }
unsafe internal global::ParamBindingTracking* getNativeObject() {
            return m_pParamBindingTracking;
        }
/// <summary>
/// onDispose is empty, so both paths only pass the same flag on to the base Dispose.
/// </summary>
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if(A_0)
            {
                try
                {
                    onDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
