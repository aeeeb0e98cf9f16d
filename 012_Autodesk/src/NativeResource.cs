/*
 * An 8-byte native-layout value; Destroy passes its address to Module1.iqw and is its only
 * behaviour.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeResource
{
	private long m_value;

	public unsafe static void Destroy(NativeResource* A_0)
	{
		Module1.iqw(A_0);
	}
}
