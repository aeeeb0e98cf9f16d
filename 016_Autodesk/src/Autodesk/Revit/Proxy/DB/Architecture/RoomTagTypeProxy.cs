using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.Proxy.DB.Architecture
{
    /// <summary>
    /// Represents a Room Tag Type element in the Revit API.
    /// </summary>
    internal class RoomTagTypeProxy : Autodesk.Revit.Proxy.DB.FamilySymbolProxy
    {
        /// <summary>
        /// Type proxy for room tags; it adds nothing to FamilySymbolProxy except its managed type.
        /// </summary>
        internal unsafe RoomTagTypeProxy(FamilySymbol* theObject,  /// The wrapped object.
                                        [MarshalAs(UnmanagedType.U1)]
                                        bool owner  /// Denotes whether the wrapped object is owned by this object. If this flag is true then the wrapped object is destroyed when this object's destructor is called.
                                        )
            : base(theObject, owner)
        {
        }

        /// <summary>
        /// Uses the base class's default ownership for the wrapped symbol.
        /// </summary>
        internal unsafe RoomTagTypeProxy(FamilySymbol* theObject  /// The wrapped object.
                                        )
            : base(theObject)
        {
        }
    }  /*class RoomTagTypeProxy*/

} /*namespace Autodesk.Revit.Proxy.DB.Architecture*/
