/*
 * Sizes a native C++ type at 40 bytes with sequential layout; only its first long is named.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace d
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct ViewsExportedByContextEventApplicationObserver
	{
		private long nativeData;
	}
}
