using Autodesk.Revit.Proxy.DB.ExternalService;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
        /// <summary>
    /// This class is a bridge between the external server and the internal server.  This instance is created in the internal server. 
    /// Note that this is only used for in-process use of Import/Export Subsystem. 
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct IATFGeometrySerializationIdConverterBridge
    {
        /// <summary>
        /// StructLayout fixes this struct at 40 bytes. This 8-byte field is the only part of it
        /// that has a name.
        /// </summary>
        private long nativeData;
    }
}
