using System;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum IFCUserDefinedPropertyType wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum IFCUserDefinedPropertyTypeProxy
    {
        /// <summary>
        /// Values 0 to 3 are fixed for native interop.
        /// </summary>
        Single = 0,

        Bounded = 1,

        List = 2,

        Table = 3,
    }
}
