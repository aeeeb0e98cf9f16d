namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// <para>Provides access to an unmanaged object.</para>
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal unsafe struct IParamDefExternalButtonValueProviderBridge
    {
        /// <summary>
        /// The struct is fixed at 40 bytes to reserve room for the native object; only the first 8
        /// bytes are named.
        /// </summary>
        private long _data;
    }
}
