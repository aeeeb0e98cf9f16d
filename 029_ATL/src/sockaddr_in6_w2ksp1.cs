/*
 * Declares a 28-byte native C++ value type flagged UnsafeValueType, as possibly holding an
 * overflowable buffer.
 */
#nullable enable
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 28)]
[UnsafeValueType]
internal struct sockaddr_in6_w2ksp1
{
	private int fhz;
}
