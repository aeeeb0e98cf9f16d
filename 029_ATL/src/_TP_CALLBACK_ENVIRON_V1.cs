/*
 * Declares a 64-byte native C++ value type; Size reserves 56 bytes beyond its long.
 */
#nullable enable
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct _TP_CALLBACK_ENVIRON_V1
{
	private long fku;
}
