/*
 * An 8-byte native-layout value torn down the same way as ProxyLinkHandle: its address goes to
 * Module1.lcv as a ProxyLink.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProxyLinkOwner
{
	private long m_value;

	public unsafe static void Destroy(ProxyLinkOwner* A_0)
	{
		Module1.lcv((ProxyLink*)A_0);
	}
}
