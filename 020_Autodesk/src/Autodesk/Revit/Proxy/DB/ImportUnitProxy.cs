namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum ImportUnit wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum ImportUnitProxy
    {
        /// <summary>
        /// Declaration order does not follow value order. For example, Inch is 2 and Foot is 1, so
        /// rely on the numbers, not on position.
        /// </summary>
        Default = 0,

        Inch = 2,

        Foot = 1,

        Millimeter = 6,

        Centimeter = 5,

        Decimeter = 4,

        Meter = 3,

        Custom = 7,

        USSurveyFoot = 8,
    }
}
