using System;
using System.Collections.Generic;

namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Autodesk Revit interface class IExternalResourceServerInternal wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IExternalResourceServerInternalBase : IExternalResourceServerBase, global::ProxyInterfaceBase
    {

        /// <summary>
        /// Both the result and isForFileOpen marshal as one-byte bools, so either side must not be
        /// widened on its own.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool CanHandleModelPath(ModelPathProxy modelPath, ExternalResourceTypeProxy resourceType, [MarshalAs(UnmanagedType.U1)] bool isForFileOpen);

        /// <summary>
        /// Only meaningful for a path that CanHandleModelPath accepted for the same resource type.
        /// </summary>
        ExternalResourceReferenceProxy GetExternalResourceReferenceFromModelPath(ModelPathProxy modelPath, ExternalResourceTypeProxy resourceType);

        String GetFullPathFromJournalPath(string displayPath);

        [return: MarshalAs(UnmanagedType.U1)]
        bool ResourceNeedsUpdateForWorksharing(ExternalResourceReferenceProxy resource);

        /// <summary>
        /// Paired with ResourceNeedsUpdateForWorksharing: this is only expected after that method
        /// returns true for the same resource.
        /// </summary>
        ExternalResourceReferenceUpdatedDataForWorksharingProxy GetUpdatedResourceDataForWorksharing(ExternalResourceReferenceProxy resource);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsHiddenInUI();

        String GetCacheRoot();

        /// <summary>
        /// Receives the whole load list at once, before individual loads. It only applies to
        /// servers whose SupportBatchLoad returns true.
        /// </summary>
        void PreProcessResources(IList<ExternalResourceLoadDataProxy> loadData);

        [return: MarshalAs(UnmanagedType.U1)]
        bool SupportBatchLoad();

        [return: MarshalAs(UnmanagedType.U1)]
        bool HasCustomServerNameForSessionPath();

        /// <summary>
        /// Reports whether the given root name is owned by this server.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool RootBelongsToServer(string rootName);
    }
}
