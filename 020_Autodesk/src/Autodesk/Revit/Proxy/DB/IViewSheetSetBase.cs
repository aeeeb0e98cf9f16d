namespace Autodesk.Revit.Proxy.DB
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class IViewSheetSet wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IViewSheetSetBase : global::ProxyInterfaceBase
    {
        ViewSetProxy Views { get; set; }

        /// <summary>
        /// Holds the views in print order, unlike the unordered Views set.
        /// </summary>
        IReadOnlyList<ViewProxy> OrderedViewList { get; set; }

        ElementIdProxy SheetOrganizationId { get; set; }

        ElementIdProxy ViewOrganizationId { get; set; }

        /// <summary>
        /// The getter and setter each marshal as a one-byte bool and must be kept in step.
        /// </summary>
        bool IsAutomatic
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }
    }
}
