using System;

namespace Autodesk.Revit;

/// <summary>
/// Weak handle to a native geometry serialization options object.
/// </summary>
internal class GeometrySerializationWeakRef : IDisposable
{
    private unsafe GeometrySerializationHandle* m_weakPtr;

    /// <summary>
    ///This method deletes the C++ weak pointer.
    ///</summary>
    private unsafe void deleteWeakPointer()
    {
        try
        {
            // Copying the field to a local keeps deletion to a single pass; the finally block then
            // clears the field.
            GeometrySerializationHandle* weakPtr = m_weakPtr;
            if (weakPtr != null)
            {
                global::Module1.DestructCfyObject(weakPtr, 1u);
            }
        }
        finally
        {
            // Cleared unconditionally, so a repeated Dispose finds null and does nothing.
            m_weakPtr = (GeometrySerializationHandle*)0L;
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
