namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum ParametersOrder wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum ParametersOrderProxy
    {
        /// <summary>
        /// Only two values are defined, fixed at 0 and 1.
        /// </summary>
        Ascending = 0,

        Descending = 1,
    }
}
