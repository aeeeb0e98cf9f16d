namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum PaperPlacementType wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum PaperPlacementTypeProxy
    {
        /// <summary>
        /// LowerLeft and Margins share the value 1, so they cannot both be separate switch cases,
        /// and 1 cannot be told apart when read back.
        /// </summary>
        Center = 0,

        LowerLeft = 1,

        Margins = 1,
    }
}
