namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum IFCVersion wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum IFCVersionProxy
    {
        /// <summary>
        /// The numbers are not in declaration order and have gaps. For example, IFCBCA is 8 while
        /// IFC2x2 is 9, so compare by name or exact value and never by range.
        /// </summary>
        Default = 0,

        IFC2x2 = 9,

        IFC2x3 = 10,

        IFCBCA = 8,

        IFC2x3CV2 = 21,

        IFCCOBIE = 17,

        IFC4 = 23,

        IFC2x3FM = 24,

        IFC4RV = 25,

        IFC4DTV = 26,

        IFC2x3BFM = 27,

        IFC4x3 = 29,

        IFCSG = 30,

        IFC4x3RV = 31,

        IFC4x3DTV = 32,
    }
}
