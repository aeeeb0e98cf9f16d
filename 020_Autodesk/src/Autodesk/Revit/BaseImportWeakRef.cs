using System;

namespace Autodesk.Revit;

/// <summary>
/// Weak handle to native base import options.
/// </summary>
internal class BaseImportWeakRef : IDisposable
{
    private unsafe BaseImportHandle* m_weakPtr;

    /// <summary>
    ///This method deletes the C++ weak pointer.
    ///</summary>
    private unsafe void deleteWeakPointer()
    {
        try
        {
            // The local copy and the clearing in finally make a second Dispose do nothing.
            BaseImportHandle* weakPtr = m_weakPtr;
            if (weakPtr != null)
            {
                global::Module1.DestructCgdObject(weakPtr, 1u);
            }
        }
        finally
        {
            // Cleared even if the destruct call throws.
            m_weakPtr = (BaseImportHandle*)0L;
        }
    }

    /// <summary>
    ///The Dispose method of the proxy class implementing IDisposable.
    ///</summary>
    ///<remarks>
    ///When disposing == true, all IDisposable resources should be disposed in addition
    ///to releasing unmanaged resources.
    ///</remarks>
    /// <inheritdoc/>
    protected virtual void Dispose(bool disposing)
    {
        deleteWeakPointer();
    }

    /// <summary>
    /// Implements Dispose.
    /// </summary>
    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
