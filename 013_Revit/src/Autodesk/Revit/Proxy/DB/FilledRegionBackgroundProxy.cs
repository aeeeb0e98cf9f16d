/*
 * Internal two-value background setting with explicit integer values.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal enum FilledRegionBackgroundProxy
    {
        /// <summary>
        /// Zero, so a default value reads as Opaque.
        /// </summary>
        Opaque = 0,
        Transparent = 1
    }
}
