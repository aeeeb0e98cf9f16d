/*
 * Declares a 176-byte unmanaged value type holding one private double. Its length comes from the
 * Size setting, not from the field.
 */
using Microsoft.VisualBasic.CompilerServices;
#pragma warning disable
using System.CodeDom.Compiler;
using System.Drawing;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Limits
{
    [StructLayout(LayoutKind.Sequential, Size = 176)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct Extrema
    {
        private double data;
    }
}
