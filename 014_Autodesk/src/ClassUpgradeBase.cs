/*
 * Declares an 8-byte value type, marked as unmanaged, whose only content is one private long laid
 * out sequentially.
 */
using Microsoft.VisualBasic.CompilerServices;
#pragma warning disable
using System.CodeDom.Compiler;
using System.Drawing;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ClassUpgradeBase
{
    private long data;
}
