/*
 * Typed wrapper over a GUID that identifies an external service, built through GuidEnumProxy from
 * a Guid or its string form. The equality operators compare Guid values rather than instances and
 * treat null as equal only to null.
 */
namespace Autodesk.Revit.Proxy.DB.ExternalService
{

    internal class ExternalServiceIdProxy : GuidEnumProxy
    {
        internal ExternalServiceIdProxy(string guidString)
            : base(guidString)
        {
        }

        internal ExternalServiceIdProxy(System.Guid guid)
            : base(guid)
        {
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool op_Equality(ExternalServiceIdProxy first, ExternalServiceIdProxy second)
        {
            // Two different instances made from the same GUID compare equal. null == null is true,
            // and null against any instance is false without reading Guid.
            return object.ReferenceEquals(first, null) ? object.ReferenceEquals(second, null) : !object.ReferenceEquals(second, null) && first.Guid.Equals(second.Guid);
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool op_Inequality(ExternalServiceIdProxy first, ExternalServiceIdProxy second)
        {
            // Negates op_Equality, so null handling and Guid comparison stay consistent between
            // the two operators.
            return !Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy.op_Equality(first, second);
        }
    }
}
