namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Autodesk Revit interface class IPDFParametersProvider wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IPDFParametersProviderBase : global::ProxyInterfaceBase
    {
        
        /// <summary>
        /// This overload is used per view region. viewRegionIndex and viewRegionTransform place the
        /// region, and viewportId identifies its viewport on the sheet.
        /// </summary>
        PDFParameterProxy ProvideParameter(DocumentProxy document, ElementIdProxy viewId, int viewRegionIndex, ElementIdProxy viewportId, TransformProxy viewRegionTransform);

        /// <summary>
        /// This overload is used per element. linkInstanceId identifies the link that the element
        /// is reached through.
        /// </summary>
        PDFParameterProxy ProvideParameter(DocumentProxy document, ElementIdProxy elemId, ElementIdProxy linkInstanceId, ElementIdProxy viewId);

        /// <summary>
        /// Reports the page media box for a view before its parameters are provided.
        /// </summary>
        void OnPageSize(ElementIdProxy viewId, BoundingBoxUVProxy mediaBox);
    }
}
