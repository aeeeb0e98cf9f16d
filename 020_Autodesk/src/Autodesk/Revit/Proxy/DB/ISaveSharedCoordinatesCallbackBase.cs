namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class ISaveSharedCoordinatesCallback wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface ISaveSharedCoordinatesCallbackBase : global::ProxyInterfaceBase
    {

        /// <summary>
        /// Called per modified link to choose how its shared coordinates are saved.
        /// </summary>
        SaveModifiedLinksOptionsProxy GetSaveModifiedLinksOption(RevitLinkTypeProxy link);
    }
}
