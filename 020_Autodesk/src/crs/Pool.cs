/*
 * Reserves 104 opaque bytes laid out in sequence for the native C++ Pool type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace crs
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 104)]
	internal struct Pool
	{
		private long storage;
	}
}
