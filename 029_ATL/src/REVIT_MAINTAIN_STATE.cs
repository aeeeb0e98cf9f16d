/*
 * Declares a 64-byte native C++ value type with one long and padding.
 */
#nullable enable
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct REVIT_MAINTAIN_STATE
{
	private long gfn;
}
