/*
 * Native 24-byte value type whose copy construction is delegated to Module1.axbr.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
[UnsafeValueType]
internal struct XYZ
{
	private double m_storage;

	[SpecialName]
	public unsafe static void CopyConstruct(XYZ* target, XYZ* source)
	{
		Module1.axbr(target, source);
	}
}
