namespace Autodesk.Revit.Proxy.DB {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class IUpdater wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IUpdaterBase : global::ProxyInterfaceBase {

        /// <summary>
        /// Runs with the change data for this updater.
        /// </summary>
        void Execute(UpdaterDataProxy data);

        UpdaterIdProxy GetUpdaterId();

        /// <summary>
        /// The returned priority orders this updater relative to others.
        /// </summary>
        ChangePriorityProxy GetChangePriority();

        string GetUpdaterName();

        string GetAdditionalInformation();
    }
}
