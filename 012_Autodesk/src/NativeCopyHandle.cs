/*
 * An 8-byte native-layout value with a copy helper that writes into a caller-supplied destination.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCopyHandle
{
	private long m_value;

	public unsafe static void CopyFrom(NativeCopyHandle* A_0, NativeCopyHandle* A_1)
	{
		if (A_0 != null)
		{
			*(long*)A_0 = 0L;
			// Runs after the destination is zeroed. A null destination skips both steps.
			Module1.jaa(A_0, A_1);
		}
	}
}
