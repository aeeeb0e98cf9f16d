namespace Autodesk.Revit.Proxy.DB {
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Autodesk Revit interface class IGenericRepoHelper wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IGenericRepoHelperBase : global::ProxyInterfaceBase {

        /// <summary>
        /// Expand into this Revit document the changes found in the central transaction.
        /// </summary>
        void MergeIntoSelf(DocumentProxy doc, GenericRepoLocalStorageProxy centralData, ISet<ElementIdProxy> toDeleteFromOther);

        /// <summary>
        /// Prepare the local transaction so that it will apply to the central model when synchronized.
        /// </summary>
        void PrepareForSaveToCentral(DocumentProxy doc);

        /// <summary>
        /// Called if save to central succeeds. Implementor must update stored central state.
        /// </summary>
        void SaveToCentralSucceeded(DocumentProxy doc);

        /// <summary>
        /// Called if save to central fails or is abandoned.
        /// </summary>
        void SaveToCentralFailed(DocumentProxy doc);
    }
}
