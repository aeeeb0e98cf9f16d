/*
 * Implements IEnumerator over a CategoryNameMapProxy on top of abstract hooks that create,
 * advance, read and delete a native iterator. MoveNext creates the iterator lazily on the first
 * call and advances it afterwards. Reset deletes it so the next MoveNext starts over. Current and
 * Key throw InvalidOperationExceptionProxy whenever no iterator exists, that is before the first
 * MoveNext or after Reset.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{
    internal abstract class CategoryNameMapIteratorProxy : APIObjectProxy, System.Collections.IEnumerator
    {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool hasIterator();

        private protected abstract void newIterator();

        private protected abstract void deleteIterator();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool incrementIterator();

        private protected abstract CategoryProxy fromIterator();

        private protected abstract string fromIteratorKey();

        /// <summary>
        /// Returns the CategoryProxy at the iterator position, boxed as object for IEnumerator.
        /// </summary>
        public virtual object Current
        {
            get
            {
                if (hasIterator())
                {
                    return fromIterator();
                }
                string text = "Autodesk::Revit::Proxy::DB::CategoryNameMapIteratorProxy::Current::get";
                Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APICategoryNameMapProxy.cpp", 27, text);
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidOperationExceptionProxy(functionId, string.Empty);
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual unsafe bool MoveNext()
        {
            if (!(!this.hasIterator()) || Module1.anpw((CoreRuntime.NativeContainer2*)this.container()))
            {
                return incrementIterator();
            }
            this.newIterator();
            return this.hasIterator();
        }

        /// <summary>
        /// Deleting instead of rewinding means the following MoveNext takes the create path again.
        /// </summary>
        public virtual void Reset()
        {
            if (this.hasIterator())
            {
                this.deleteIterator();
            }
        }

        /// <summary>
        /// Reads the native map through the owning container proxy. KeepAlive holds this iterator
        /// proxy until the pointer has been fetched.
        /// </summary>
        private protected unsafe CoreRuntime.NativeCategoryMap* container()
        {
            CoreRuntime.NativeCategoryMap* result = this.m_pContainer.container();
            System.GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Returns the string key of the current entry, under the same precondition as Current.
        /// </summary>
        public virtual string Key
        {
            get
            {
                if (!this.hasIterator())
                {
                    string text = "Autodesk::Revit::Proxy::DB::CategoryNameMapIteratorProxy::Key::get";
                    Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APICategoryNameMapProxy.cpp", 27, text);
                    throw new Autodesk.Revit.Proxy.Exceptions.InvalidOperationExceptionProxy(functionId, string.Empty);
                }
                return this.fromIteratorKey();
            }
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

        private CategoryNameMapProxy m_pContainer;
    }
}
