/*
 * Wraps a native graphics-style element by casting it to Element* for the base proxy and
 * converting it back on demand.
 */
using System;
using System.Collections.Immutable;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
    internal class GraphicsStyleProxy : ElementProxy
    {
        /// <summary>
        /// The owned flag is passed to the base constructor unchanged.
        /// </summary>
        internal unsafe GraphicsStyleProxy(GStyleElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((Element*)@object, owned)
        {
            ;
        }

        internal unsafe GraphicsStyleProxy(GStyleElem* @object)
            : base((Element*)@object)
        {
            ;
        }

        #region Native instance pointer

        internal unsafe GStyleElem* getGStyleElem()
        {
            // Resolves the validated element, which throws if it is disposed, and converts it
            // through AsGStyleElem; getNativeObjectAsGStyleElem below does exactly the same.
            GStyleElem* result = NativeMethods.AsGStyleElem((AObject*)this.getNativeObjectAsElement());
            GC.KeepAlive(this);
            return result;
        }

        internal unsafe GStyleElem* getNativeObjectAsGStyleElem()
        {
            GStyleElem* result = NativeMethods.AsGStyleElem((AObject*)this.getNativeObjectAsElement());
            GC.KeepAlive(this);
            return result;

        }
        #endregion
    }
}
