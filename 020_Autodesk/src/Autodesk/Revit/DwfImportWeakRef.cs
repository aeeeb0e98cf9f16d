using System;

namespace Autodesk.Revit;

/// <summary>
/// Weak handle used by the DWF import options proxy.
/// </summary>
internal class DwfImportWeakRef : IDisposable
{
    private unsafe DwfImportHandle* m_weakPtr;

    /// <summary>
    ///This method deletes the C++ weak pointer.
    ///</summary>
    private unsafe void deleteWeakPointer()
    {
        try
        {
            // Reading into a local and clearing in finally make deletion happen once.
            DwfImportHandle* weakPtr = m_weakPtr;
            if (weakPtr != null)
            {
                global::Module1.DestructCgeObject(weakPtr, 1u);
            }
        }
        finally
        {
            m_weakPtr = (DwfImportHandle*)0L;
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

    /// <summary>
    /// Starts with no handle, so disposing before any assignment does nothing.
    /// </summary>
    internal unsafe DwfImportWeakRef()
    {
        m_weakPtr = (DwfImportHandle*)0L;
    }
}
