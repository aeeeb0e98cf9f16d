/*
 * Opaque 128-byte native value whose cleanup is reached by passing its address to Module1.vha.
 */
using System.Runtime.InteropServices;



[StructLayout(LayoutKind.Sequential, Size = 0x80)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ElectricalPerPhaseData
{
	private long m_storage;

	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe void DestroyNative(ElectricalPerPhaseData* _this)
	{
		Module1.vha(_this);
	}
}
