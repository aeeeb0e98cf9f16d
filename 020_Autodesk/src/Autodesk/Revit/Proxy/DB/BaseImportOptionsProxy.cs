using System;
using System.Runtime.InteropServices;
using InvalidObjectExceptionProxy = Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy;
using FunctionIdProxy = Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy;

namespace Autodesk.Revit.Proxy.DB;

internal partial class BaseImportOptionsProxy : IDisposable
{
    /// A weak pointer that references a native object.
    protected readonly BaseImportWeakRef m_wpRefObject;

    /// An owned pointer to the native object.
    protected unsafe global::BaseImportOptions* m_pOwnedObject;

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
                // Runs in finally, so the weak handle is freed even when the owned release throws.
                m_wpRefObject.Dispose();
            }
            return;
        }
        // On the finalizer path the managed weak reference is not touched.
        ReleaseUnmanagedResources(disposing: false);
    }

    public unsafe bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // An owned pointer counts as valid without checking the weak target.
            bool result = m_pOwnedObject != null || m_wpRefObject.isValid();
            GC.KeepAlive(this);
            return result;
        }
    }

    protected unsafe global::BaseImportOptions* getValidObject()
    {
        // Uses the owned pointer if there is one; otherwise the weak target, which may be gone.
        global::BaseImportOptions* result = ((m_pOwnedObject == null) ? m_wpRefObject.getValidPtr() : m_pOwnedObject);
        if (result == null)
        {
            string text = "Cannot access disposed object of type BaseImportOptions.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIBaseImportOptionsProxy.cpp", 469, "Autodesk::Revit::Proxy::DB::BaseImportOptionsProxy::getValidObject"), text);
        }
        // Keeps the wrapper alive until the pointer has been read.
        GC.KeepAlive(this);
        return result;
    }

    internal unsafe global::BaseImportOptions* getNativeObjectAsBaseImportOptions()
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
