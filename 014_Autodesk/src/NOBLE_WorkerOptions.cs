/*
 * Declares a 4-byte value type, marked as unmanaged, that wraps a single private int in sequential
 * layout.
 */
using Microsoft.VisualBasic.CompilerServices;
#pragma warning disable
using System.CodeDom.Compiler;
using System.Drawing;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct NOBLE_WorkerOptions
{
    private int data;
}
