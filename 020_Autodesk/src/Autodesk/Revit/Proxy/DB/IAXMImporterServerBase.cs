using System.Linq;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    #region Server Interfaces

    #region CAD Interop

    /// <summary>
    /// Interface for service launching the AXMImporter(.dll) executable.
    /// </summary>
    /// <remarks>
    /// Internal (in-Revit) file import functionality is implemented in the service launcher dll(see command
    /// ExchangeCommand::addinImportAccessor(see EXCHandlerForMSAXM.cpp)),and so are other request
    /// processing services (see ExtAppExchangeAPIImpl::launchExternalServer).
    /// </remarks>
    internal interface IAXMImporterServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase, ProxyInterfaceBase
    {
        /// <summary>
        /// Access point for externally launching Revit functionality to import a .ACIS file as a .rvt file.
        /// </summary>
        /// <param name="data">Contains all necessary file paths and unit scaling information for the data in question.</param>
        /// <returns>Returns True if the import from .ACIS to .rvt is successful, false otherwise.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ImportAXM(AXMImporterServiceDataProxy data);
    }
    #endregion
    #endregion
}
