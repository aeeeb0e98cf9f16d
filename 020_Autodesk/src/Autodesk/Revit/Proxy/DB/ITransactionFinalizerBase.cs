namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class ITransactionFinalizer wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface ITransactionFinalizerBase : global::ProxyInterfaceBase
    {
        
        /// <summary>
        /// Exactly one of OnCommitted or OnRolledBack applies to a transaction; the transaction
        /// name is passed through.
        /// </summary>
        void OnCommitted(DocumentProxy document, string strTransactionName);

        void OnRolledBack(DocumentProxy document, string strTransactionName);
    }
}
