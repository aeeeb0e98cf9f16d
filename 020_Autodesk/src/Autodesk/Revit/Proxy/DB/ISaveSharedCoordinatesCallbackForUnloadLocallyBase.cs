namespace Autodesk.Revit.Proxy.DB {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class ISaveSharedCoordinatesCallbackForUnloadLocally wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface ISaveSharedCoordinatesCallbackForUnloadLocallyBase : global::ProxyInterfaceBase {

        /// <summary>
        /// Counterpart of GetSaveModifiedLinksOption used when a link is unloaded locally, with its
        /// own options type.
        /// </summary>
        SaveModifiedLinksOptionsForUnloadLocallyProxy GetSaveModifiedLinksOptionForUnloadLocally(RevitLinkTypeProxy link);
    }
}
