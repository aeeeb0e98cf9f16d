using System;
using System.Runtime.InteropServices;
using InvalidObjectExceptionProxy = Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy;
using FunctionIdProxy = Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy;

namespace Autodesk.Revit.Proxy.DB;

internal partial class ATFImportOptionsProxy : IDisposable
{
    /// A weak pointer that references a native object.
    protected readonly ImportOptionsWeakRef m_wpRefObject;

    /// An owned pointer to the native object.
    protected unsafe global::ATFImportOptions* m_pOwnedObject;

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
        if (disposing)
        {
            try
            {
                GeneratedDispose();
            }
            finally
            {
                // Runs in finally, so the weak handle is freed even if the owned release throws.
                m_wpRefObject.Dispose();
            }
            return;
        }
        // The finalizer must not touch the managed weak reference object.
        ReleaseUnmanagedResources(disposing: false);
    }

    public unsafe bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // Owned objects are treated as valid; borrowed ones depend on whether the weak target
            // is still alive.
            bool result = m_pOwnedObject != null || m_wpRefObject.isValid();
            GC.KeepAlive(this);
            return result;
        }
    }

    protected unsafe global::ATFImportOptions* getValidObject()
    {
        // Prefers the owned pointer; a null result from the weak reference means the object is
        // gone.
        global::ATFImportOptions* result = ((m_pOwnedObject == null) ? m_wpRefObject.getValidPtr() : m_pOwnedObject);
        if (result == null)
        {
            string text = "Cannot access disposed object of type ATFImportOptions.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIATFImportOptionsProxy.cpp", 222, "Autodesk::Revit::Proxy::DB::ATFImportOptionsProxy::getValidObject"), text);
        }
        // Keeps this wrapper alive until the raw pointer has been handed out.
        GC.KeepAlive(this);
        return result;
    }

    internal unsafe global::ATFImportOptions* getNativeObjectAsATFImportOptions()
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
