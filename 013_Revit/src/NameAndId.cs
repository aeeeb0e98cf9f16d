/*
 * Mirrors a 16-byte native C++ value; managed code sees only its leading 64-bit id.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct NameAndId
{
    private long id;
}
