/*
 * Keeps a weak reference to a native IFCConfigurationUpgradeData by building a native ProxyLink in
 * a raw allocation stored in m_weakPtr. assign replaces any earlier link, and getValidPtr reads
 * the link's current target. Dispose and ReleaseOnDispose both call deleteWeakPointer, which
 * disposes the link and clears the field.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit;

internal class WeakObjectHandle : IDisposable
{
    private unsafe LengthBlock* m_weakPtr;

    internal unsafe WeakObjectHandle()
    {
        m_weakPtr = null;
    }

    private void ReleaseOnDispose()
    {
        deleteWeakPointer();
    }

    private void ReleaseOnFinalize()
    {
        deleteWeakPointer();
    }

    internal unsafe void assign(IFCConfigurationUpgradeData* pObject)
    {
        // Releasing the old link first means reassigning does not leave the previous ProxyLink
        // behind.
        deleteWeakPointer();
        LengthBlock* block = (LengthBlock*)Module1.@new(8ul);
        bool constructed = false;
        LengthBlock* link;
        try
        {
            if (block != null)
            {
                // A null pObject gives a link whose target is null, and a failed allocation leaves
                // the field null.
                ReferenceableClass* target = pObject != null ? Module1.AsReferenceable((ReferenceableClass*)pObject) : null;
                Module1.ConstructProxyLink((ProxyLink*)block, target);
                link = block;
            }
            else
            {
                link = null;
            }
            constructed = true;
        }
        finally
        {
            // If constructing the link throws, constructed stays false and the raw block is freed
            // before the exception propagates.
            if (!constructed)
            {
                Module1.delete((void*)block, 8ul);
            }
        }
        m_weakPtr = link;
        GC.KeepAlive(this);
    }

    internal unsafe IFCConfigurationUpgradeData* getValidPtr()
    {
        // Both the link pointer and the target it yields pass through Module1 validation before
        // the target is returned.
        Module1.validateManagedInstance((void*)m_weakPtr);
        IFCConfigurationUpgradeData* target = (IFCConfigurationUpgradeData*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
        Module1.validateNativeInstance((void*)target);
        GC.KeepAlive(this);
        return target;
    }

    private unsafe void deleteWeakPointer()
    {
        try
        {
            LengthBlock* weakPtr = m_weakPtr;
            if (weakPtr != null)
            {
                Module1.DisposeProxyLink(weakPtr, 1u);
            }
        }
        finally
        {
            // Clearing in finally leaves the field null even if DisposeProxyLink throws, so a
            // later call does not dispose the same link again.
            m_weakPtr = null;
        }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        deleteWeakPointer();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
