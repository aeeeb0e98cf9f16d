/*
 * Declares two thin element proxies that add no behaviour of their own; both pass their native
 * pointer, and the optional owned flag, straight to the ElementProxy constructors.
 */
using System.Collections.Immutable;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
    internal class CombinableElementProxy : ElementProxy
    {
        internal unsafe CombinableElementProxy(Element* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base(@object, owned)
        {
            ;
        }

        internal unsafe CombinableElementProxy(Element* @object)
        : base(@object)
        {
            ;
        }
    }

    internal class PhaseProxy : ElementProxy
    {
        /// <summary>
        /// ProjectPhase* is cast to Element*, so the base class resolves and validates a phase like
        /// any other element.
        /// </summary>
        internal unsafe PhaseProxy(ProjectPhase* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((Element*)@object, owned)
        {
            ;
        }


        internal unsafe PhaseProxy(ProjectPhase* @object)
        : base((Element*)@object)
        {
            ;
        }
    }
}
