namespace Autodesk.Revit.Proxy.DB {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class IFailuresProcessor wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IFailuresProcessorBase : global::ProxyInterfaceBase {

        /// <summary>
        /// Returns a processing result for the failures in the accessor.
        /// </summary>
        FailureProcessingResultProxy ProcessFailures(FailuresAccessorProxy data);

        /// <summary>
        /// Called with a document when pending failures are dismissed rather than processed.
        /// </summary>
        void Dismiss(DocumentProxy document);
    }
}
