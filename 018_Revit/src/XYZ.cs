/*
 * Declares a 24-byte native value type whose Copy passes both pointers unchanged to Module1.iij.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
[UnsafeValueType]
internal struct XYZ
{
    private double x; // 8 bytes

    [SpecialName]
    public static unsafe void Copy(XYZ* A_0, XYZ* A_1)
    {
        Module1.iij(A_0, A_1);
    }
}
