using System;

namespace Autodesk.Revit;

/// <summary>
/// Weak handle to native import options; it does not keep the target alive.
/// </summary>
internal class ImportOptionsWeakRef : IDisposable
{
    private unsafe ImportOptionsHandle* m_weakPtr;

    /// <summary>
    ///This method deletes the C++ weak pointer.
    ///</summary>
    private unsafe void deleteWeakPointer()
    {
        try
        {
            // The local copy and the later clearing make repeated disposal harmless.
            ImportOptionsHandle* weakPtr = m_weakPtr;
            if (weakPtr != null)
            {
                global::Module1.DestructCgcObject(weakPtr, 1u);
            }
        }
        finally
        {
            m_weakPtr = (ImportOptionsHandle*)0L;
        }
    }

    /// <summary>
    ///This method returns the native object the weak pointer refers to.
    ///</summary>
    internal unsafe global::ATFImportOptions* getValidPtr()
    {
        // Validates the handle before resolving it and the result after resolving.
        global::Module1.validateManagedInstance(m_weakPtr);
        global::ATFImportOptions* result = (global::ATFImportOptions*)global::Module1.bhmf((ProxyLink*)m_weakPtr);
        global::Module1.validateNativeInstance(result);
        // Prevents finalization from freeing the handle while the pointer is being read.
        GC.KeepAlive(this);
        return result;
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
