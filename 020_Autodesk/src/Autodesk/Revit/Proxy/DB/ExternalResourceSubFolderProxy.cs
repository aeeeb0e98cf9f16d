/*
 * Owns one native external-resource subfolder object. It is either adopted from an existing
 * non-null pointer or created natively, from a folder name and icon path or with no arguments.
 * Reads pass through getValidObject, which throws after release. Dispose or the finalizer path
 * releases the native object at most once, because the field is nulled afterwards.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal unsafe class ExternalResourceSubFolderProxy : IDisposable
{
    protected ExternalResourceSubFolder* m_pOwnedObject;

    internal ExternalResourceSubFolderProxy(
        ExternalResourceSubFolder* @object)
    {
        // The field is set first, so a null pointer throws with nothing owned.
        m_pOwnedObject = @object;
        if (@object == null)
        {
            const string argName = "object";
            throw new ArgumentNullExceptionProxy(
                new FunctionIdProxy(
                    "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalResourceSubFolderProxy.cpp",
                    24,
                    "Autodesk::Revit::Proxy::DB::ExternalResourceSubFolderProxy::ExternalResourceSubFolderProxy"),
                argName);
        }
    }

    /// <summary>
    /// The native create call receives both strings as given. KeepAlive keeps this proxy reachable
    /// until the pointer is stored.
    /// </summary>
    internal ExternalResourceSubFolderProxy(string folderName, string iconPath)
    {
        m_pOwnedObject = _ExternalResourceSubFolderProxy._CreateNewExternalResourceSubFolderProxy(folderName, iconPath);
        GC.KeepAlive(this);
    }

    internal ExternalResourceSubFolderProxy()
    {
        m_pOwnedObject = _ExternalResourceSubFolderProxy._CreateNewExternalResourceSubFolderProxy();
        GC.KeepAlive(this);
    }

    private void _Dispose()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    private void _Finalize()
    {
        ReleaseUnmanagedResources(false);
    }

    internal virtual void ReleaseUnmanagedResources(
        [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        var unmanagedObject = m_pOwnedObject;
        if (unmanagedObject != null)
        {
            // Deterministic release: the native delete helper runs, then the memory is freed with
            // the same two-argument delete used on the element disposal thread path below.
            if (disposing)
            {
                var managedObject = unmanagedObject;
                _ExternalResourceSubFolderProxy._DeleteExternalResourceSubFolderProxy(managedObject);
                _Module.delete((void*)managedObject, 16ul);
            }
            else if (_DiscardedObjectsHospice.GetProcessHospice() != null)
                _DiscardedObjectsHospice.PostObject(
                    _DiscardedObjectsHospice.GetHospice(_DiscardedObjectsHospice.GetProcessHospice()),
                    m_pOwnedObject);
            else if (_Module.IsElementDisposalThread())
            {
                // Reached from a finalizer when no process hospice exists. The pointer is read
                // again from the field and deleted only if it is still set.
                var managedObject = m_pOwnedObject;
                if (managedObject != null)
                {
                    _ExternalResourceSubFolderProxy._DeleteExternalResourceSubFolderProxy(managedObject);
                    _Module.delete((void*)managedObject, 16ul);
                }
            }

            m_pOwnedObject = null;
        }
    }

    /// <summary>
    /// Guard used before any native access. A null field means the object was released, so an
    /// InvalidObjectExceptionProxy is thrown instead of handing out the pointer.
    /// </summary>
    protected ExternalResourceSubFolder* getValidObject()
    {
        var result = m_pOwnedObject;
        if (result == null)
        {
            const string errorMessage = "Cannot access disposed object of type ExternalResourceSubFolder.";
            throw new InvalidObjectExceptionProxy(
                new FunctionIdProxy(
                    "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalResourceSubFolderProxy.cpp",
                    170,
                    "Autodesk::Revit::Proxy::DB::ExternalResourceSubFolderProxy::getValidObject"),
                errorMessage);
        }

        return result;
    }

    internal ExternalResourceSubFolder* getNativeObjectAsExternalResourceSubFolder()
    {
        return getValidObject();
    }

    protected virtual void Dispose(
        [MarshalAs(UnmanagedType.U1)] bool param1)
    {
        if (param1)
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        else
        {
            ReleaseUnmanagedResources(false);
        }
    }

    /// <summary>
    /// Calls the virtual overload with true, so a subclass override of Dispose(bool) takes part.
    /// KeepAlive stops finalization from racing the release.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
