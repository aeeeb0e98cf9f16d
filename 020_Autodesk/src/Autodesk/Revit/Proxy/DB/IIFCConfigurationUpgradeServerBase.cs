using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class IIFCConfigurationUpgradeServer wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IIFCConfigurationUpgradeServerBase : IExternalServerBase, global::ProxyInterfaceBase
    {

        /// <summary>
        /// The one-byte bool result reports whether the upgrade was performed on the data.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool PerformUpgrade(DocumentProxy document, IFCConfigurationUpgradeDataProxy data);
    }
}
