/*
 * Fixed 8-byte value type with a native layout. Its static helpers take pointers: one copies an
 * instance into another through Module1.iqi, and the other destroys one through Module1.iqh.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace APIUnmanagedBoxes
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct UnmanagedBox
	{
		private long m_value;

		public unsafe static void CopyFrom(UnmanagedBox* A_0, UnmanagedBox* A_1)
		{
			// A null destination skips the copy. The source pointer is not checked here.
			if (A_0 != null)
			{
				Module1.iqi((TypeHandleBox*)A_0, (TypeHandleBox*)A_1);
			}
		}

		public unsafe static void Destroy(UnmanagedBox* A_0)
		{
			Module1.iqh((TypeHandleBox*)A_0);
		}
	}
}
