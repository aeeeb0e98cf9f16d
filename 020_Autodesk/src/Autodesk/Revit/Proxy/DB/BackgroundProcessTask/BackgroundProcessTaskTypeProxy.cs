/*
 * Typed wrapper over a GUID that identifies a kind of background process task, built from a GUID
 * or its string form through GuidEnumProxy. Equality compares the Guid values, not the instances,
 * and treats null as equal only to null.
 */
namespace Autodesk.Revit.Proxy.DB.BackgroundProcessTask
{
    internal class BackgroundProcessTaskTypeProxy : GuidEnumProxy
    {
        internal BackgroundProcessTaskTypeProxy(string guidString)
            : base(guidString)
        {
        }

        internal BackgroundProcessTaskTypeProxy(System.Guid guid)
            : base(guid)
        {
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool op_Equality(BackgroundProcessTaskTypeProxy first, BackgroundProcessTaskTypeProxy second)
        {
            // Cases: both null gives true; exactly one null gives false; otherwise the result is
            // the Guid comparison. For example, two instances built from the same GUID string are
            // equal even though they are different objects.
            return object.ReferenceEquals(first, null) ? object.ReferenceEquals(second, null) : !object.ReferenceEquals(second, null) && first.Guid.Equals(second.Guid);
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool op_Inequality(BackgroundProcessTaskTypeProxy first, BackgroundProcessTaskTypeProxy second)
        {
            // Defined as the exact negation of op_Equality, so the two operators cannot disagree,
            // including for null operands.
            return !Autodesk.Revit.Proxy.DB.BackgroundProcessTask.BackgroundProcessTaskTypeProxy.op_Equality(first, second);
        }
    }
}
