using Autodesk.Revit.Proxy.DB.ExternalService;
using System;

namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class IExternalUIServer wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IExternalUIServerBase : IExternalServerBase, global::ProxyInterfaceBase
    {

        /// <summary>
        /// hWnd is a raw native window handle passed through as IntPtr. The window shown is
        /// expected to be parented to it.
        /// </summary>
        void ShowExternalDataManagementWindow(DocumentProxy doc, Guid serverId, IntPtr hWnd);
    }
}
