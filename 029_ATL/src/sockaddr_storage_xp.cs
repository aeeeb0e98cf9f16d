/*
 * Declares a 128-byte native C++ value type flagged UnsafeValueType; one long starts it.
 */
#nullable enable
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 128)]
[UnsafeValueType]
internal struct sockaddr_storage_xp
{
	private long fll;
}
