/*
 * An 8-byte native-layout value; its single helper, Destroy, hands its address to Module1.knl.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ForgeTypeId
{
	private long m_value;

	public unsafe static void Destroy(ForgeTypeId* A_0)
	{
		Module1.knl(A_0);
	}
}
