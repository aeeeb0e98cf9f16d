/*
 * Gives access to a native AssemblyMemberDifference through either an owned pointer or an
 * AssemblyMemberDifferenceWeakRef. getValidObject prefers the owned pointer, falls back to the
 * weak reference's getValidPtr, and throws InvalidObjectExceptionProxy when it gets null.
 * IsValidObject follows the same order and returns a bool instead of throwing. Dispose(true)
 * releases unmanaged resources and then disposes the weak reference, while Dispose(false) only
 * releases resources.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit.Proxy.DB
{
  internal partial class AssemblyMemberDifferenceProxy : IDisposable
  {
    /// <summary>
    /// Used only when m_pOwnedObject is null.
    /// </summary>
    protected readonly Autodesk.Revit.AssemblyMemberDifferenceWeakRef m_wpRefObject;
    protected unsafe AssemblyMemberDifference* m_pOwnedObject;

    private unsafe void OnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private unsafe void OnFinalize() => this.ReleaseUnmanagedResources(false);

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        // True at once if an owned pointer exists; only otherwise is the weak reference's isValid
        // consulted.
        int num = this.m_pOwnedObject != null ? 1 : (this.m_wpRefObject.isValid() ? 1 : 0);
        GC.KeepAlive((object) this);
        return num != 0;
      }
    }

    protected unsafe AssemblyMemberDifference* getValidObject()
    {
      AssemblyMemberDifference* memberDifferencePtr1;
      if (this.m_pOwnedObject == null)
        memberDifferencePtr1 = this.m_wpRefObject.getValidPtr();
      else
        memberDifferencePtr1 = this.m_pOwnedObject;
      AssemblyMemberDifference* memberDifferencePtr2 = memberDifferencePtr1;
      // Null from both sources becomes an exception rather than a null return.
      if ((IntPtr) memberDifferencePtr2 == IntPtr.Zero)
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIAssemblyDifferenceProxy.cpp", 441, "Autodesk::Revit::Proxy::DB::AssemblyMemberDifferenceProxy::getValidObject"), "Cannot access disposed object of type AssemblyMemberDifference.");
      // Keeps this object alive until the pointer has been read.
      GC.KeepAlive((object) this);
      return memberDifferencePtr2;
    }

    internal unsafe AssemblyMemberDifference* getNativeObjectAsAssemblyMemberDifference()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.OnDispose();
        }
        finally
        {
          // Runs in finally, so the weak reference is disposed even when the release step throws.
          this.m_wpRefObject.Dispose();
        }
      }
      else
      {
        // The weak reference is skipped here because it may already have been finalized by the
        // collector.
        this.ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      // Keeps the object reachable until disposal has finished.
      GC.KeepAlive((object) this);
    }
  }
}
