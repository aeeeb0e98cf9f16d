namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class IGetLocalPathForOpenCallback wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IGetLocalPathForOpenCallbackBase : global::ProxyInterfaceBase
    {
        
        /// <summary>
        /// Returns the local file path to open for the desired resource.
        /// </summary>
        string GetLocalPathForOpen(ExternalResourceReferenceProxy desiredResource);
    }
}
