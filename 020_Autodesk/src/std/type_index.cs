/*
 * Holds the 8 bytes of a native C++ std::type_index value as one opaque long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct type_index
	{
		private long storage;
	}
}
