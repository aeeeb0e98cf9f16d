namespace Autodesk.Revit.Proxy.DB {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// <para>Provides access to an unmanaged object.</para>
    /// </summary>
    [NativeCppClass()]
    [StructLayout(LayoutKind.Sequential, Size=40)]
    internal unsafe struct IIFCConfigurationUpgradeServerBridge {
        /// <summary>
        /// The Size of 40 fixes the struct at 40 bytes, although only the first 8 are named. The
        /// rest is opaque native storage.
        /// </summary>
        private long _data;
    }
}
