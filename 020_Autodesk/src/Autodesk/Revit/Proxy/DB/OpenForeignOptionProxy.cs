namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum OpenForeignOption wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum OpenForeignOptionProxy
    {
        /// <summary>
        /// Values 0 to 2 are fixed for the native side.
        /// </summary>
        Open = 0,

        DoNotOpen = 1,

        Prompt = 2,
    }
}
