namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Autodesk Revit interface class IFailuresPreprocessor wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IFailuresPreprocessorBase : global::ProxyInterfaceBase
    {
        
        /// <summary>
        /// Runs on the failures before ProcessFailures; the returned result tells the host how to
        /// continue.
        /// </summary>
        FailureProcessingResultProxy PreprocessFailures(FailuresAccessorProxy failuresAccessor);
    }
}
