/*
 * A 16-byte native-layout value whose only behaviour is Destroy, which passes its address to
 * Module1.knq.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct ExternalDataManagerCommandId
{
	private int m_value;

	public unsafe static void Destroy(ExternalDataManagerCommandId* A_0)
	{
		Module1.knq(A_0);
	}
}
