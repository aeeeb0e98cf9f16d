/*
 * Exposes a native category map held as a raw pointer, letting callers clear it, test emptiness
 * and enumerate it. Enumeration hands out new forward or reverse iterator proxies, each reading
 * the map through container(). GetEnumerator uses the forward one, so foreach walks the map in
 * forward order.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class CategoryNameMapProxy : APIObjectProxy, System.Collections.IEnumerable
    {
        /// <summary>
        /// Refuses with InvalidOperationExceptionProxy when IsReadOnly is true, and otherwise calls
        /// Module1.anpt on the native map.
        /// </summary>
        public virtual unsafe void Clear()
        {
            if (IsReadOnly)
            {
                string text = "Collection is read-only";
                Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APICategoryNameMapProxy.cpp", 27, "Autodesk::Revit::Proxy::DB::CategoryNameMapProxy::Clear");
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidOperationExceptionProxy(functionId, text);
            }
            Module1.anpt((CoreRuntime.NativeContainer2*)this.container());
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Uses the same Module1.anpw call that the iterator's MoveNext uses to choose between
        /// creating and advancing.
        /// </summary>
        public virtual unsafe bool IsEmpty
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                bool result = Module1.anpw((CoreRuntime.NativeContainer2*)this.container());
                System.GC.KeepAlive(this);
                return result;
            }
        }

        public virtual CategoryNameMapIteratorProxy ForwardIterator()
        {
            return new CategoryNameMapIteratorForwardProxy(this);
        }

        public virtual CategoryNameMapIteratorProxy ReverseIterator()
        {
            return new CategoryNameMapIteratorReverseProxy(this);
        }

        /// <summary>
        /// Each call returns a fresh forward iterator that starts with no native iterator, so
        /// separate enumerations never share a position.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return this.ForwardIterator();
        }

        /// <summary>
        /// Returns the stored pointer as is; iterators reach the map only through this.
        /// </summary>
        internal unsafe CoreRuntime.NativeCategoryMap* container()
        {
            return this.m_pContainer;
        }

        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void OnDispose()
        {
        }

        private unsafe CoreRuntime.NativeCategoryMap* m_pContainer;

        private bool m_isReadOnly;
    }
}
