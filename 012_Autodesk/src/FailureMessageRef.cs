/*
 * An 8-byte slot that holds a pointer to a native FailureMessage, with helpers that move the
 * pointer between slots and destroy it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FailureMessageRef
{
	private long m_value;

	public unsafe static void MoveFrom(FailureMessageRef* A_0, FailureMessageRef* A_1)
	{
		if (A_0 != null)
		{
			// The move transfers ownership. The source slot is zeroed, so destroying it afterwards
			// frees nothing.
			FailureMessage* ptr = (FailureMessage*)(*(long*)A_1);
			*(long*)A_1 = 0L;
			*(long*)A_0 = (long)ptr;
		}
	}

	public unsafe static void Destroy(FailureMessageRef* A_0)
	{
		// Destroy frees a non-null pointer and always zeroes the slot, so a second call on the
		// same slot does nothing.
		FailureMessage* ptr = (FailureMessage*)(*(long*)A_0);
		if (ptr != null)
		{
			Module1.krn(ptr);
			Module1.delete(ptr, 184uL);
		}
		*(long*)A_0 = 0L;
	}
}
