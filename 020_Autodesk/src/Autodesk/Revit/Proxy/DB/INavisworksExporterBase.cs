using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class INavisworksExporter wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface INavisworksExporterBase : IExternalServerBase, global::ProxyInterfaceBase
    {

        /// <summary>
        /// Folder and name are passed separately, so the output path is built on the implementer's
        /// side.
        /// </summary>
        void Export(DocumentProxy document, string folder, string name, NavisworksExportOptionsProxy options);

        /// <summary>
        /// On false, the reason is returned through exceptionMessage. The arguments match Export so
        /// that the options can be checked before exporting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ValidateExportOptions(DocumentProxy document, string folder, string name, NavisworksExportOptionsProxy options, out string exceptionMessage);
    }
}
