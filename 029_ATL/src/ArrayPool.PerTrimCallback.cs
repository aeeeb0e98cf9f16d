/*
 * Declares a 4-byte native C++ value type filled entirely by one int.
 */
#nullable enable
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct UncheckedReferenceCount
{
	private int eqq;
}
