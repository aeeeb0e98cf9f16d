/*
 * Declares an opaque 16-byte native C++ value type; Size pads past its single long.
 */
#nullable enable
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct _ATL_LOCALENAME_INDEX
	{
		private long fcm;
	}
}
