namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum ParameterDownloadStatus wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum ParameterDownloadStatusProxy
    {
        /// <summary>
        /// Success is 0, and every non-zero value is a failure kind.
        /// </summary>
        Success = 0,

        AccessDenied = 1,

        NotFound = 2,

        NetworkError = 3,

        ServerError = 4,

        Unauthenticated = 5,

        BadRequest = 6,
    }
}
