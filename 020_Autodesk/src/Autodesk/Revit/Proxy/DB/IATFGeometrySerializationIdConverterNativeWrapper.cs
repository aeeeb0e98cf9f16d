using System;
using InvalidObjectExceptionProxy = Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy;
using FunctionIdProxy = Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy;

namespace Autodesk.Revit.Proxy.DB;

internal partial class IATFGeometrySerializationIdConverterNativeWrapper : IATFGeometrySerializationIdConverterBase, IDisposable
{
    /// <summary>
    /// Refers to an object owned elsewhere; it is used only when m_pOwnedObject is null.
    /// </summary>
    private readonly GeometryIdConverterWeakRef m_wpRefObject;

    private unsafe global::IATFGeometrySerializationIdConverter* m_pOwnedObject;

    private void GeneratedDispose()
    {
        ReleaseUnmanagedResources(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The virtual Dispose method of the proxy class which implements IDisposable.
    /// This method is called when the user calls the <see cref="IDisposable.Dispose"/> method.
    /// The application calls dispose to free resources explicitly.
    /// </summary>
    /// <remarks>
    ///When disposing == true, all IDisposable resource should be disposed in addition
    ///to releasing unmanaged resources.
    ///</remarks>
    /// <param name="disposing">Internal use.</param>
    /// <inheritdoc/>
    protected virtual void Dispose(bool disposing)
    {
        // Disposing the weak reference in finally means the handle is freed even if releasing
        // owned resources throws.
        if (disposing)
        {
            try
            {
                GeneratedDispose();
            }
            finally
            {
                m_wpRefObject.Dispose();
            }
            return;
        }
        // On the finalizer path other managed objects may already be finalized, so the weak
        // reference is not touched.
        ReleaseUnmanagedResources(disposing: false);
    }

    protected unsafe global::IATFGeometrySerializationIdConverter* getValidObject()
    {
        // An owned pointer takes precedence; otherwise the weak reference is resolved, and it may
        // yield null once the target is gone.
        global::IATFGeometrySerializationIdConverter* result = ((m_pOwnedObject == null) ? m_wpRefObject.getValidPtr() : m_pOwnedObject);
        // A null result means the object was disposed, or its native target no longer exists.
        if (result == null)
        {
            string text = "Cannot access disposed object of type IATFGeometrySerializationIdConverter.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIATFGeometrySerializationOptionsProxy.cpp", 191, "Autodesk::Revit::Proxy::DB::IATFGeometrySerializationIdConverterNativeWrapper::getValidObject"), text);
        }
        // Keeps this wrapper alive until the raw pointer has been read.
        GC.KeepAlive(this);
        return result;
    }

    internal unsafe global::IATFGeometrySerializationIdConverter* getNativeObjectAsIATFGeometrySerializationIdConverter()
    {
        return getValidObject();
    }

    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
