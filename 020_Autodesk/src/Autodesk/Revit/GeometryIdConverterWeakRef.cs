using System;

namespace Autodesk.Revit;

/// <summary>
/// Holds a native weak handle to an id converter, which does not keep that object alive.
/// </summary>
internal class GeometryIdConverterWeakRef : IDisposable
{
    private unsafe GeometryIdConverterHandle* m_weakPtr;

    /// <summary>
    ///This method returns the native object the weak pointer refers to.
    ///</summary>
    internal unsafe IATFGeometrySerializationIdConverter* getValidPtr()
    {
        // The handle is checked before it is resolved, and the resolved pointer is checked after.
        global::Module1.validateManagedInstance(m_weakPtr);
        global::IATFGeometrySerializationIdConverter* result = (global::IATFGeometrySerializationIdConverter*)global::Module1.bhmf((ProxyLink*)m_weakPtr);
        global::Module1.validateNativeInstance(result);
        // Keeps this wrapper reachable until the pointer has been read, so a finalizer cannot free
        // the handle in the middle of the call.
        GC.KeepAlive(this);
        return result;
    }

    private unsafe void deleteWeakPointer()
    {
        try
        {
            // Reads the field into a local so the handle is destroyed only once, even if Dispose
            // runs again.
            GeometryIdConverterHandle* weakPtr = m_weakPtr;
            if (weakPtr != null)
            {
                global::Module1.DestructCfxObject(weakPtr, 1u);
            }
        }
        finally
        {
            // The field is cleared in finally, so a failing destruct never leaves a dangling
            // handle behind.
            m_weakPtr = (GeometryIdConverterHandle*)0L;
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
        // Keeps the object reachable until Dispose has finished.
        GC.KeepAlive(this);
    }
}
