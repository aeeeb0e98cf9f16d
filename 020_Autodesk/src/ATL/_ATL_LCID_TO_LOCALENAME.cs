/*
 * Sizes a native C++ type at 16 bytes with sequential layout, naming only its first eight bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct _ATL_LCID_TO_LOCALENAME
	{
		private long nativeData;
	}
}
