namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class IOnLocalLinkSharedCoordinatesSavedCallback wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IOnLocalLinkSharedCoordinatesSavedCallbackBase : global::ProxyInterfaceBase
    {
        
        /// <summary>
        /// Notifies that shared coordinates for a locally linked resource were saved, identified by
        /// its reference.
        /// </summary>
        void OnLocalLinkSharedCoordinatesSaved(ExternalResourceReferenceProxy changedResource);
    }
}
