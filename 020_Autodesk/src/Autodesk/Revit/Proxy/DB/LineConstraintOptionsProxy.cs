namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum LineConstraintOptions wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum LineConstraintOptionsProxy
    {
        /// <summary>
        /// Unset is 0, which is the default value of an uninitialized field.
        /// </summary>
        Unset = 0,

        Fixed = 1,

        ShiftConstrains = 2,

        ShiftUnConstrains = 3,
    }
}
