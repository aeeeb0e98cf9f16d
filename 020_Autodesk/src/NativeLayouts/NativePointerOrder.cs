/*
 * Declares a native C++ class layout whose one member, a special-name GreaterThan, has an empty
 * body.
 */
using System.Runtime.CompilerServices;

namespace NativeLayouts
{
	[NativeCppClass]
	internal struct NativePointerOrder
	{
		[SpecialName]
		public unsafe static void GreaterThan(NativePointerOrder* left, NativePointerOrder* right)
		{
		}
	}
}
