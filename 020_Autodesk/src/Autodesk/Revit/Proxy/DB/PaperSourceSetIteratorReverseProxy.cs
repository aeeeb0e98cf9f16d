/*
 * Holds a pointer to a native reverse paper-source iterator, freed through module.delete from the
 * deleteIterator override, while Dispose runs managed cleanup only for explicit disposal and then
 * calls the base.
 */
using System.Runtime.InteropServices;
using LaslCs;

namespace Autodesk.Revit.Proxy.DB;

internal class PaperSourceSetIteratorReverseProxy(PaperSourceSetProxy pContainer) : PaperSourceSetIteratorProxy(pContainer)
{
    private unsafe NativeLayouts.NativePaperSourceReverseIterator* m_pIterator = null;

    private void DestroyManaged()
    {
    }

    private protected override unsafe void deleteIterator()
    {
        if (hasIterator())
        {
            void* pi = m_pIterator;
            module.delete(pi);
            // Resetting to null after the delete keeps the field from holding the address of freed
            // native memory.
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
            // The finally block ensures base disposal still runs if DestroyManaged throws.
            base.Dispose(A_0);
        }
    }
}
