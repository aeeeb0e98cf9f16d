/*
 * An 8-byte native-layout value whose CopyFrom zeroes the destination and then fills it through
 * Module1.jab.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeObjectRef
{
	private long m_value;

	public unsafe static void CopyFrom(NativeObjectRef* A_0, NativeObjectRef* A_1)
	{
		// A null destination makes the copy a no-op.
		if (A_0 != null)
		{
			*(long*)A_0 = 0L;
			Module1.jab(A_0, A_1);
		}
	}
}
