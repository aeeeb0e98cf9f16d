namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum LineScaling wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum LineScalingProxy
    {
        /// <summary>
        /// The ordinals cross the native boundary and must stay fixed.
        /// </summary>
        ViewScale = 0,

        ModelSpace = 1,

        PaperSpace = 2,
    }
}
