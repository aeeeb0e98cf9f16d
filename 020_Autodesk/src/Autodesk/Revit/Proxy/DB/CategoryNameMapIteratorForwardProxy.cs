/*
 * Iterates a CategoryNameMapProxy in forward order through a native map iterator pointer that
 * starts null and is freed by deleteIterator, which the base class's Reset calls.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class CategoryNameMapIteratorForwardProxy : CategoryNameMapIteratorProxy
    {
        internal unsafe CategoryNameMapIteratorForwardProxy(CategoryNameMapProxy pContainer) : base(pContainer)
        {
            m_pIterator = null;
        }

        /// <summary>
        /// Nulls the field after deleting, so a repeated call never frees the same native iterator
        /// twice.
        /// </summary>
        private protected override unsafe void deleteIterator()
        {
            if (this.hasIterator())
            {
                CoreRuntime.NativeMapIterator* iterator = this.m_pIterator;
                if (iterator != null)
                {
                    Module1.delete((void*)iterator, 16ul);
                }
                this.m_pIterator = null;
            }
        }

        /// <summary>
        /// OnDispose is empty, so both paths simply defer to the base class.
        /// </summary>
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

        private unsafe CoreRuntime.NativeMapIterator* m_pIterator;
    }
}
