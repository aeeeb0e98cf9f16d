/*
 * Exposes the native RbsVoltageType pointer by forwarding to getVoltageType.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal partial class VoltageTypeProxy : global::Autodesk.Revit.Proxy.DB.ElementTypeProxy
    {
        internal unsafe global::RbsVoltageType* getNativeObjectAsRbsVoltageType() 
        {
            return getVoltageType();
        }
    }
}
