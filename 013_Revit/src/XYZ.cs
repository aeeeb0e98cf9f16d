/*
 * Mirrors a 24-byte native C++ value whose first field is a double.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
[UnsafeValueType]
internal struct XYZ
{
    private double x;

    /// <summary>
    /// Copy-construction between two XYZ pointers is handed to Module1.lzf.
    /// </summary>
    [SpecialName]
    public static unsafe void CopyConstruct(XYZ* destination, XYZ* source)
    {
        Module1.lzf(destination, source);
    }
}
