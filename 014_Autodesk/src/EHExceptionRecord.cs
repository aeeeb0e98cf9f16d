/*
 * Declares a 64-byte value type, marked as unmanaged, that holds one private long. The Size
 * setting pads it well beyond that field.
 */
using Microsoft.VisualBasic.CompilerServices;
#pragma warning disable
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct EHExceptionRecord
{
    private long data;

    /// <summary>
    /// This nested type is fixed at 32 bytes, so its single long is also padded.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct EHParameters
    {
        private long data;
    }
}
