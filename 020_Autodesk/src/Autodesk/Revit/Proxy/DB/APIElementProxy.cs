/*
 * Element-type proxies over native element pointers. The constructors cast the pointer up and
 * forward the owned flag to ElementProxy. Dispose sends the disposing flag to
 * ReleaseUnmanagedResources and then to the base Dispose. TilePatternProxy derives native pointers
 * from the element pointer through Module1 calls, and it keeps the proxy reachable until each call
 * returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Utility;
using DB = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Enums;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ElementTypeProxy : ElementProxy
    {
        internal unsafe ElementTypeProxy(ElementType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
        { }

        internal unsafe ElementTypeProxy(ElementType* @object) : base((Element*)@object)
        { }

        /// <summary>
        /// On the explicit dispose path, finalization is suppressed after the release so the
        /// finalizer cannot run the release a second time.
        /// </summary>
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// On the finalizer path, false is passed, and finalization is not suppressed.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <exclude/>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <exclude/>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            bool dispose = disposing;
            // The finally block makes the base Dispose run with the same flag even if the release
            // step throws.
            try
            {
                if (dispose)
                    ReleaseOnDispose();
                else
                    ReleaseOnFinalize();
            }
            finally
            {
                if (dispose)
                    base.Dispose(true);
                else
                    base.Dispose(false);
            }
        }
    }

    internal class TilePatternProxy : ElementTypeProxy
    {
        /// <summary>
        /// Return the native TilePattern object.
        /// </summary>
        unsafe internal TilePattern* getTilePattern()
        {
            // This applies the same Module1.anji step as getNativeObjectAsTilePatternType, then
            // passes its result to Module1.bhll.
            TilePattern* retVal = Module1.bhll(Module1.anji((AObject*)getNativeObjectAsElement()));
            // This keeps the proxy reachable until the native calls return, so a finalizer cannot
            // release the element mid-call.
            GC.KeepAlive(this);
            return retVal;
        }


        unsafe internal TilePatternProxy(TilePatternType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((ElementType*)@object, owned)
        {}

        unsafe internal TilePatternProxy(TilePatternType* @object) : base((ElementType*)@object)
        {}

        /// <summary>
        /// Return the native TilePatternType object.
        /// </summary>
        unsafe internal TilePatternType* getNativeObjectAsTilePatternType()
        {
            // The element pointer is cast to AObject* before Module1.anji, and KeepAlive follows
            // for the same reason as above.
            TilePatternType* retVal = Module1.anji((AObject*)getNativeObjectAsElement());
            GC.KeepAlive(this);
            return retVal;
        }
    }
}
