/*
 * Reserves 40 opaque bytes laid out in sequence for the native C++
 * ViewPrintingEventApplicationObserver.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace d
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct ViewPrintingEventApplicationObserver
	{
		private long storage;
	}
}
