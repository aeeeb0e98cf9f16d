namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class IOpenFromCloudCallback wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IOpenFromCloudCallbackBase : global::ProxyInterfaceBase
    {
        
        /// <summary>
        /// Called when opening from the cloud hits a conflict. The returned choice decides how the
        /// open proceeds.
        /// </summary>
        OpenConflictResultProxy OnOpenConflict(OpenConflictScenarioProxy scenario);
    }
}
