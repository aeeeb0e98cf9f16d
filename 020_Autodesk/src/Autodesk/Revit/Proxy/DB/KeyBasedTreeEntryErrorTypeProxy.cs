namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum KeyBasedTreeEntryErrorType wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum KeyBasedTreeEntryErrorTypeProxy
    {
        /// <summary>
        /// Ordinals 0 to 5 classify each entry error and are kept fixed for native code.
        /// </summary>
        DuplicateEntry = 0,

        MissingParent = 1,

        CircularParentage = 2,

        InvalidClassificationCode = 3,

        BadClassificationLevel = 4,

        BadClassificationCategoryId = 5,
    }
}
