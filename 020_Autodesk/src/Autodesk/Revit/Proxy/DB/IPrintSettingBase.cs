namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.DB;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class IPrintSetting wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IPrintSettingBase : global::ProxyInterfaceBase
    {
        /// <summary>
        /// Read-only accessor; changes go through the returned parameters object.
        /// </summary>
        PrintParametersProxy PrintParameters { get; }
    }
}
