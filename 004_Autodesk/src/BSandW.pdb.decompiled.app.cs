/*
 * Defines a 24-byte native-layout value type whose static method hands both pointers to
 * Module1.syc.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
[UnsafeValueType]
internal struct XYZ
{
	private double x;

	[SpecialName]
	public unsafe static void Copy(XYZ* A_0, XYZ* A_1)
	{
		Module1.syc(A_0, A_1);
	}
}
