/*
 * Owns one native NativeTransactWeakPointer and manages only its lifetime. The pointer starts
 * null. Dispose(true), Dispose(false) and both resource helpers all route to deleteWeakPointer,
 * which destroys the pointer when one is set and then clears the field.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal unsafe class WeakTransactOptionsLink : IDisposable
    {
        private NativeTransactWeakPointer* m_weakPtr;

        private void DisposeResources()
        {
            deleteWeakPointer();
        }

        private void FinalizeResources()
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// Clearing in finally makes repeated disposal harmless even if the destructor throws,
        /// because the next call sees null and skips it.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeTransactWeakPointer* num = m_weakPtr;
                if (num != null)
                {
                    NativeTransactWeakPointer.deletingDestructor(num, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
                return;
            }

            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        internal unsafe WeakTransactOptionsLink()
        {
            m_weakPtr = null;
        }
    }
}
