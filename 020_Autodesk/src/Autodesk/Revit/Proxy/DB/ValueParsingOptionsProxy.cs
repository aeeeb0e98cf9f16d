/*
 * Creates and owns a native ValueParsingOptions object for the lifetime of a disposable managed
 * proxy. The constructor obtains the object itself from Module1.bgmn rather than receiving a
 * pointer. Access goes through getNativeObjectAsValueParsingOptions and getValidObject, which
 * throw once the pointer has been cleared. Dispose routes to ReleaseOnDispose or
 * ReleaseOnFinalize, and both end in ReleaseUnmanagedResources.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.Proxy.DB
{
  // PROXY ENTRY - FOR INTERNAL USE ONLY
  /// <summary>Represents a configuration to parse a string value to a numeric double value.</summary>
  internal class ValueParsingOptionsProxy :
    IDisposable
  {
    /// <summary>
    /// Set by the constructor and cleared to null by ReleaseUnmanagedResources.
    /// </summary>
    protected unsafe ValueParsingOptions* m_pOwnedObject;

    internal unsafe ValueParsingOptionsProxy ()
    {
      this.m_pOwnedObject = Module1.bgmn();
      // Keeps the proxy reachable until the pointer has been stored.
      GC.KeepAlive((object) this);
    }

    private void ReleaseOnDispose ()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void ReleaseOnFinalize ()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// With disposing true, the pointer is passed to Module1.bons and then to Module1.delete with
    /// 48. With false, it goes to Module1.bgnw when Module1.bhsd is non-null; otherwise it is
    /// released as in the true case, but only if Module1.bhpy returns true. The field is nulled
    /// afterwards, so repeat calls do nothing.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources ([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      ValueParsingOptions* ownedObject = this.m_pOwnedObject;
      if (ownedObject != null)
      {
        if (disposing)
        {
          ValueParsingOptions* numPtr = ownedObject;
          Module1.bons(numPtr);
          Module1.delete((void*) numPtr, 48);
        }
        else if (Module1.bhsd() != null)
        {
          ValueParsingOptions* discardedObject = this.m_pOwnedObject;
          Module1.bgnw(Module1.bhjk(Module1.bhsd()), discardedObject);
        }
        else if (Module1.bhpy())
        {
          ValueParsingOptions* numPtr = this.m_pOwnedObject;
          if (numPtr != null)
          {
            Module1.bons(numPtr);
            Module1.delete((void*) numPtr, 48);
          }
        }
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Throws InvalidObjectExceptionProxy once release has cleared the pointer.
    /// </summary>
    protected unsafe ValueParsingOptions* getValidObject ()
    {
      ValueParsingOptions* ptr = this.m_pOwnedObject;
      if (ptr == null)
      {
        string className = "Cannot access disposed object of type ValueParsingOptions.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIValueParsingOptionsProxy.cpp", 156, "Autodesk::Revit::Proxy::DB::ValueParsingOptionsProxy::getValidObject"), className);
      }
      return ptr;
    }

    internal unsafe ValueParsingOptions* getNativeObjectAsValueParsingOptions ()
    {
      return this.getValidObject();
    }

    /// <summary>
    /// True goes through ReleaseOnDispose, which also suppresses finalization; false goes through
    /// ReleaseOnFinalize.
    /// </summary>
    protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.ReleaseOnDispose();
      }
      else
      {
        this.ReleaseOnFinalize();
      }
    }

    public void Dispose ()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
