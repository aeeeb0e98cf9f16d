/*
 * Lists the named result codes a link load can report, numbered from zero in declaration order.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{
    internal enum RevitLinkLoadResultTypeProxy
    {
        /// <summary>
        /// Uninitialized is zero, so a default or unset value reads as this member.
        /// </summary>
        Uninitialized,
        LinkLoaded,
        LinkNotFound,
        LinkNotOpenable,
        LinkOpenAsHost,
        SameModelAsHost,
        SameCentralModelAsHost,
        LinkNotLoadedOtherError,
        LinkMayBeUpgraded,
        ExternalServerMissing,
        LinkExists
    }
}
