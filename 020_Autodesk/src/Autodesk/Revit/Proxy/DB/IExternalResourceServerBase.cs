using Autodesk.Revit.Proxy.DB.ExternalService;
using System;

namespace Autodesk.Revit.Proxy.DB
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Autodesk Revit interface class IExternalResourceServer wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IExternalResourceServerBase : IExternalServerBase, global::ProxyInterfaceBase
    {

        /// <summary>
        /// The U1 attribute marshals the result as a one-byte native bool; the default would be a
        /// four-byte Win32 BOOL, which would misread the return value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SupportsExternalResourceType(ExternalResourceTypeProxy type);

        /// <summary>
        /// The results object is passed in and filled by the implementer, so the method returns
        /// nothing. The request id lets the same load be matched across calls.
        /// </summary>
        void LoadResource(Guid loadRequestId, ExternalResourceTypeProxy resourceType, ExternalResourceReferenceProxy desiredResource, ExternalResourceLoadContextProxy loadContext, ExternalResourceLoadContentProxy loadResults);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsResourceWellFormed(ExternalResourceReferenceProxy extRef);

        /// <summary>
        /// Maps a resource reference to the path shown for it in the session. The original display
        /// path is passed along so an implementer can return it unchanged.
        /// </summary>
        string GetInSessionPath(ExternalResourceReferenceProxy reference, String originalDisplayPath);

        ResourceVersionStatusProxy GetResourceVersionStatus(ExternalResourceReferenceProxy reference);

        /// <summary>
        /// References are compared as string-to-string dictionaries rather than as reference
        /// objects.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool AreSameResources(IDictionary<string, string> reference1, IDictionary<string, string> reference2);

        void SetupBrowserData(ExternalResourceBrowserDataProxy browseData);

        String GetIconPath();

        String GetShortName();

        /// <summary>
        /// The extensions object is passed in for the server to register its operations on, so the
        /// method returns nothing.
        /// </summary>
        void GetTypeSpecificServerOperations(ExternalResourceServerExtensionsProxy extensions);

        String GetInformationLink();
    }
}
