/*
 * Declares an opaque 16-byte native C++ value type; only its first 8 bytes are a field.
 */
#nullable enable
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct _ATL_LCID_TO_LOCALENAME
	{
		private long fov;
	}
}
