/*
 * Owns a native FailureHandlingOptions pointer passed to the constructor, which rejects null.
 * Callers reach it through getNativeObjectAsFailureHandlingOptions, which goes through
 * getValidObject. That check throws InvalidObjectExceptionProxy after release. Dispose frees the
 * object through ReleaseUnmanagedResources, which clears m_pOwnedObject so a second Dispose does
 * nothing.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class FailureHandlingOptionsProxy : IDisposable
{
    internal unsafe FailureHandlingOptionsProxy(FailureHandlingOptions* @object)
    {
        // The field is set before the check, so a null argument still leaves it null when
        // ArgumentNullExceptionProxy is thrown.
        this.m_pOwnedObject = @object;
        if (@object == null)
        {
            string text = "object";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFailureHandlingOptionsProxy.cpp", 31, "Autodesk::Revit::Proxy::DB::FailureHandlingOptionsProxy::FailureHandlingOptionsProxy"), text);
        }
    }

    private void OnDestroy()
    {
        this.ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    private void OnFinalize()
    {
        this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// When disposing is true, Module1.bkvp runs on the object before Module1.delete frees it.
    /// Otherwise, if Module1.bhsd() is non-null, the object is passed through Module1.azzn to the
    /// DiscardedObjectsHospice from Module1.bhjk. If not, it is freed the same way only when
    /// Module1.bhpy() is true, and otherwise left unreleased. The field is nulled on every path.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        FailureHandlingOptions* ptr = this.m_pOwnedObject;
        if (ptr != null)
        {
            if (disposing)
            {
                Module1.bkvp(ptr);
                Module1.delete(ptr, 24UL);
            }
            else if (Module1.bhsd() != null)
            {
                DiscardedObjectsHospice* disposableHospice = Module1.bhjk(Module1.bhsd());
                FailureHandlingOptions* discardedObjectPtr = this.m_pOwnedObject;
                Module1.azzn(disposableHospice, discardedObjectPtr);
            }
            else if (Module1.bhpy())
            {
                // This re-reads the field instead of reusing ptr. It still holds the same non-null
                // value here because nothing has cleared it yet.
                FailureHandlingOptions* ptr2 = this.m_pOwnedObject;
                if (ptr2 != null)
                {
                    Module1.bkvp(ptr2);
                    Module1.delete(ptr2, 24UL);
                }
            }
            this.m_pOwnedObject = null;
        }
    }

    protected unsafe FailureHandlingOptions* getValidObject()
    {
        FailureHandlingOptions* ptr = this.m_pOwnedObject;
        if (ptr == null)
        {
            string text = "Cannot access disposed object of type FailureHandlingOptions.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFailureHandlingOptionsProxy.cpp", 298, "Autodesk::Revit::Proxy::DB::FailureHandlingOptionsProxy::getValidObject"), text);
        }
        return ptr;
    }

    internal unsafe FailureHandlingOptions* getNativeObjectAsFailureHandlingOptions()
    {
        return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
            return;
        }
        this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// This is the public entry for explicit release. Calling it again finds the field null and
    /// releases nothing.
    /// </summary>
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    protected unsafe FailureHandlingOptions* m_pOwnedObject;
}
