namespace Autodesk.Revit.Proxy.DB
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Autodesk Revit interface class IParamDefExternalButtonValueProvider wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal interface IParamDefExternalButtonValueProviderBase : global::ProxyInterfaceBase
    {

        /// <summary>
        /// Returns the text shown for the parameter value on this element.
        /// </summary>
        string GetStringRepresentation(DocumentProxy aDoc, ElementIdProxy elemId, ElementIdProxy paramId);

        string GetParameterName(DocumentProxy aDoc, ElementIdProxy paramId);

        /// <summary>
        /// The provider is identified with an updater id type.
        /// </summary>
        UpdaterIdProxy GetProviderId();

        string GetProviderName();

        /// <summary>
        /// The one-byte bool result decides whether the provider is listed for the document.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool ShouldBeListed(DocumentProxy aDoc);
    }
}
