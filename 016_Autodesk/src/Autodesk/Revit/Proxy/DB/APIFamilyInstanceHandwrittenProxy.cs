/*
 * MullionProxy and PanelProxy add no members of their own. Each forwards a native FamilyInstance
 * pointer, with or without an ownership flag, straight to FamilyInstanceProxy, so all of their
 * behavior comes from that base class.
 */
using System;
using System.Runtime.InteropServices;
using std;

namespace Autodesk.Revit.Proxy.DB
{
    internal class MullionProxy : FamilyInstanceProxy
    {
        /// <summary>
        /// The owner flag is marshaled as a one-byte value (UnmanagedType.U1) and passed unchanged
        /// to the base constructor.
        /// </summary>
        internal unsafe MullionProxy(/*const*/ FamilyInstance* theObject, [MarshalAs(UnmanagedType.U1)] Boolean owner)
            : base(theObject, owner)
        {
        }

        /// <summary>
        /// Ownership is left to the base class's single-argument overload.
        /// </summary>
        internal unsafe MullionProxy(/*const*/ FamilyInstance* theObject)
            : base(theObject)
        {
        }
    } /*class MullionProxy*/
} /*namespace Autodesk.Revit.Proxy.DB*/

namespace Autodesk.Revit.Proxy.DB
{
    internal class PanelProxy : FamilyInstanceProxy
    {
        internal unsafe PanelProxy(/*const*/ FamilyInstance* theObject, [MarshalAs(UnmanagedType.U1)] Boolean owner)
            : base(theObject, owner)
        {
        }

        internal unsafe PanelProxy(/*const*/ FamilyInstance* theObject)
            : base(theObject)
        {
        }
    } /*class PanelProxy*/
} /*namespace Autodesk.Revit.Proxy.DB*/
