using Autodesk.Revit.DB;

namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class IPerformanceAdviserRule wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IPerformanceAdviserRuleBase : global::ProxyInterfaceBase
    {
        
        /// <summary>
        /// InitCheck runs before the element checks and FinalizeCheck runs after them, once per
        /// document.
        /// </summary>
        void InitCheck(DocumentProxy document);

        void FinalizeCheck(DocumentProxy document);

        /// <summary>
        /// This is only invoked when WillCheckElements is true, for elements that pass
        /// GetElementFilter.
        /// </summary>
        void ExecuteElementCheck(DocumentProxy document, ElementProxy element);

        [return: MarshalAs(UnmanagedType.U1)]
        bool WillCheckElements();

        ElementFilterProxy GetElementFilter(DocumentProxy document);

        string GetName();

        string GetDescription();
    }
}
