/*
 * Declares an opaque value type whose layout is fixed at 16 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct NameAndId
{
    private long storage; // 8 bytes
}
