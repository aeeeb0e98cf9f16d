/*
 * A 24-byte struct whose static Copy passes both raw pointers to Module1.diu.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Size fixes the layout at 24 bytes, though only one 8-byte double is declared.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct XYZ
{
    private double x;
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void Copy(XYZ* A_0, XYZ* A_1)
    {
        Module1.diu(A_0, A_1);
    }
}
