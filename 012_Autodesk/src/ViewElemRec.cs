/*
 * A 104-byte native-layout value whose single declared field is 8 bytes, so the declared Size, not
 * the fields, sets its footprint. Destroy passes its address to Module1.kzc. The nested 4-byte
 * types declare a layout and no behaviour.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 104)]
[UnsafeValueType]
[NativeCppClass]
internal struct ViewElemRec
{
	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct ElemRecValue
	{
		[FieldOffset(0)]
		private int m_value;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct ElemRecPayload
		{
			private int m_value;
		}
	}

	private long m_value;

	public unsafe static void Destroy(ViewElemRec* A_0)
	{
		Module1.kzc(A_0);
	}
}
