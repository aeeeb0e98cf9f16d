/*
 * Defines an opaque eight-byte native C++ value type with sequential layout and no members other
 * code can reach.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AtomComparator
{
	private long ozq;
}
