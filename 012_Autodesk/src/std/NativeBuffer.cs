/*
 * A 64-byte native-layout value in the std namespace. Destroy casts its address to
 * NativeBufferBase and hands it to Module1.iya.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct NativeBuffer
	{
		private long m_value;

		public unsafe static void Destroy(NativeBuffer* A_0)
		{
			Module1.iya((NativeBufferBase*)A_0);
		}
	}
}
