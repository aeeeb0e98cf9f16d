/*
 * Owns one native object that describes an updated external resource reference for worksharing. It
 * can adopt an existing pointer, rejecting null, or create a new one from either a failure id or
 * an updated reference. All reads go through getValidObject, which throws once the object has been
 * released. Release happens through Dispose or the finalizer path, and afterwards the field is
 * null.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal unsafe class ExternalResourceReferenceUpdatedDataForWorksharingProxy : IDisposable
{
    protected ExternalResourceReferenceUpdatedDataForWorksharing* m_pOwnedObject;

    internal ExternalResourceReferenceUpdatedDataForWorksharingProxy(
        ExternalResourceReferenceUpdatedDataForWorksharing* @object)
    {
        // Assigned before the check, so a null argument throws while the field is still null.
        m_pOwnedObject = @object;
        if (@object == null)
        {
            const string argName = "object";
            throw new ArgumentNullExceptionProxy(
                new FunctionIdProxy(
                    "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalResourceReferenceUpdatedDataForWorksharingProxy.cpp",
                    26,
                    "Autodesk::Revit::Proxy::DB::ExternalResourceReferenceUpdatedDataForWorksharingProxy::ExternalResourceReferenceUpdatedDataForWorksharingProxy"),
                argName);
        }
    }

    /// <summary>
    /// Builds a new native object from a failure id, and the native call's result becomes the owned
    /// pointer. KeepAlive holds the proxy alive until that assignment is done.
    /// </summary>
    internal ExternalResourceReferenceUpdatedDataForWorksharingProxy(FailureDefinitionIdProxy failureId)
    {
        m_pOwnedObject =
            _ExternalResourceReferenceUpdatedDataForWorksharingProxy._CreateNewExternalResourceReferenceUpdatedDataForWorksharingProxy(
                failureId);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Same as the failure-id constructor, but seeded from an updated reference proxy.
    /// </summary>
    internal ExternalResourceReferenceUpdatedDataForWorksharingProxy(ExternalResourceReferenceProxy updatedReference)
    {
        m_pOwnedObject =
            _ExternalResourceReferenceUpdatedDataForWorksharingProxy._CreateNewExternalResourceReferenceUpdatedDataForWorksharingProxy(
                updatedReference);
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
            // The dispose path runs the native delete helper before freeing memory, in that order.
            // The finalizer path posts the pointer to the process hospice when one exists;
            // otherwise it frees the object directly, but only on the element disposal thread.
            if (disposing)
            {
                var managedObject = unmanagedObject;
                _ExternalResourceReferenceUpdatedDataForWorksharingProxy
                    ._DeleteExternalResourceReferenceUpdatedDataForWorksharingProxy(managedObject);
                _Module.delete(managedObject, 72ul);
            }
            else if (_DiscardedObjectsHospice.GetProcessHospice() != null)
                _DiscardedObjectsHospice.PostObject(
                    _DiscardedObjectsHospice.GetHospice(_DiscardedObjectsHospice.GetProcessHospice()),
                    m_pOwnedObject);
            else if (_Module.IsElementDisposalThread())
            {
                var managedObject = m_pOwnedObject;
                if (managedObject != null)
                {
                    _ExternalResourceReferenceUpdatedDataForWorksharingProxy
                        ._DeleteExternalResourceReferenceUpdatedDataForWorksharingProxy(managedObject);
                    _Module.delete(managedObject, 72ul);
                }
            }

            // Nulling here makes repeated Dispose calls no-ops and turns later access into an
            // InvalidObjectExceptionProxy from getValidObject.
            m_pOwnedObject = null;
        }
    }

    protected ExternalResourceReferenceUpdatedDataForWorksharing* getValidObject()
    {
        var result = m_pOwnedObject;
        if (result == null)
        {
            const string errorMessage =
                "Cannot access disposed object of type ExternalResourceReferenceUpdatedDataForWorksharing.";
            throw new InvalidObjectExceptionProxy(
                new FunctionIdProxy(
                    "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalResourceReferenceUpdatedDataForWorksharingProxy.cpp",
                    102,
                    "Autodesk::Revit::Proxy::DB::ExternalResourceReferenceUpdatedDataForWorksharingProxy::getValidObject"),
                errorMessage);
        }

        return result;
    }

    internal ExternalResourceReferenceUpdatedDataForWorksharing*
        getNativeObjectAsExternalResourceReferenceUpdatedDataForWorksharing()
    {
        return getValidObject();
    }

    /// <summary>
    /// With true, the finalizer is suppressed because the native object is already released. With
    /// false, only the release runs, as it would from a finalizer.
    /// </summary>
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

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
