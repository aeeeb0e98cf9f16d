/*
 * Gives managed code an opaque, fixed-size view of a native C++ class and its nested options type.
 */
using System;
using System.Runtime.InteropServices;

[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct PartitionUIUtil
{
    /// <summary>
    /// Size pads the struct to 96 bytes, though only eight are declared as a field.
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Size = 96 )]
    [CLSCompliant( false )]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    public struct CheckoutOptions
    {
        long _data;
    }
}
