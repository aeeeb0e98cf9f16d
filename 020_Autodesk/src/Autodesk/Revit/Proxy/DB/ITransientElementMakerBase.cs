namespace Autodesk.Revit.Proxy.DB {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class ITransientElementMaker wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface ITransientElementMakerBase : global::ProxyInterfaceBase {

        /// <summary>
        /// The method has no parameters, so any state it needs must already be held by the
        /// implementer.
        /// </summary>
        void Execute();
    }
}
