namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum IFCUserDefinedPropertySetType wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum IFCUserDefinedPropertySetTypeProxy
    {
        /// <summary>
        /// The values 0 to 2 select the set kind and are fixed for native code.
        /// </summary>
        PropertySet = 0,

        QuantitySet = 1,

        IFCAttributeSet = 2,
    }
}
