/*
 * Eight-byte native value struct. AssignFrom zeroes a non-null target's Int64, then passes target
 * and source to Module1.vah; it does nothing for a null target.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591
[System.Runtime.CompilerServices.NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal unsafe struct NativeValueHolder
{
    private global::System.Int64 m_value;
    public static void AssignFrom(NativeValueHolder* target, NativeValueHolder* source)
    {
        if (target != null)
        {
            *(global::System.Int64*)target = 0L;
            global::Module1.vah(target, source);
        }
    }
}
#pragma warning restore 1591
