/*
 * Declares opaque value types whose byte lengths come from each StructLayout Size rather than from
 * their single private field.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Size 24 pads past the 8-byte long, so the struct occupies 24 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct AddInData
{
    private long m_data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct AddInDataStack
{
    private long m_stack;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct LogicalAndPickFilter
{
    private long m_data;
}

/// <summary>
/// Here Size equals the 4-byte int, so there is no padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct POD_DoNotUse_ElementId
{
    private int value;
}

#pragma warning disable 1591

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct _Iostream_error_category
    {
        private long m_data;
    }
}

#pragma warning restore 1591
