namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// LocationPointImplFamilyInstance is custom properties handwritted point location from proxy gen.
    /// </summary>
    internal class LocationPointImplFamilyInstance : LocationPointImpl
    {
        /// <summary>
        /// All location behaviour comes from LocationPointImpl.
        /// </summary>
        public LocationPointImplFamilyInstance(LocationProxy pLocation)
            : base(pLocation)
        {
        }
    } // class LocationPointImplFamilyInstance
} // Autodesk.Revit.Proxy.DB
