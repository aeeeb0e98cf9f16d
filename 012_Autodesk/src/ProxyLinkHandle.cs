/*
 * An 8-byte native-layout value; Destroy treats its address as a ProxyLink and passes it to
 * Module1.lcv.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProxyLinkHandle
{
	private long m_value;

	public unsafe static void Destroy(ProxyLinkHandle* A_0)
	{
		Module1.lcv((ProxyLink*)A_0);
	}
}
