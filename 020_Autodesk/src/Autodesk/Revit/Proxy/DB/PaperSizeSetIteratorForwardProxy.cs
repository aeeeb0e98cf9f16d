/*
 * Holds a pointer to a native forward paper-size iterator and frees it through module.delete when
 * the base iterator proxy calls deleteIterator; disposal then passes on to the base class.
 */
using System.Runtime.InteropServices;
using LaslCs;

namespace Autodesk.Revit.Proxy.DB;

internal class PaperSizeSetIteratorForwardProxy(PaperSizeSetProxy pContainer) : PaperSizeSetIteratorProxy(pContainer)
{
    private unsafe CoreRuntime.NativePaperSizeIterator* m_pIterator = null;

    private void DestroyManaged()
    {
    }

    private protected override unsafe void deleteIterator()
    {
        if (hasIterator())
        {
            void* pi = m_pIterator;
            module.delete(pi);
            // Clearing the pointer after the delete means the field never keeps the address of a
            // freed native object.
            m_pIterator = null;
        }
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        try
        {
            if (A_0)
            {
                DestroyManaged();
            }
        }
        finally
        {
            // Placed in finally so the base class is disposed even if the managed cleanup above
            // throws.
            base.Dispose(A_0);
        }
    }
}
