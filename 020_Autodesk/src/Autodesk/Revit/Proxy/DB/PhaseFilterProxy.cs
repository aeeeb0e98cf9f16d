using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
/// <summary>
/// Represents a Phase Filter, that is a rule to subset phases according to their status
/// for visibility in views and schedules.
/// </summary>
///
/// <remarks>
/// In current release it is a proxy  class.
/// </remarks>
internal class PhaseFilterProxy : Autodesk.Revit.Proxy.DB.ElementProxy
{
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe PhaseFilterProxy(global::PhaseFilterElem* pObject,[MarshalAs(UnmanagedType.U1)] bool owned) :
      base((global::Element*)pObject,owned) { }
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe PhaseFilterProxy(global::PhaseFilterElem* pObject) :
      base((global::Element*)pObject){ }
  /// <summary>
  /// destructor
  /// </summary>
  ~PhaseFilterProxy()
  {
    Dispose(false);
  }
  /// <summary>
  /// destructor
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    // Releases this level before ElementProxy, with the base call in a finally block.
    if(A_0)
    {
      try{
        unsafe {
          ReleaseUnmanagedResources(true);
          System.GC.SuppressFinalize(this);
        }
      }finally{
        base.Dispose(true);
      }
    }
    else
    {
      // Finalizer path: the base release runs even if this one throws.
      try{
        unsafe {
          ReleaseUnmanagedResources(false);
        }
      }finally{
        base.Dispose(false);
      }
    }
  }

  /// <summary>
  /// Release unmanaged resources.
  /// </summary>
  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

} // class
} // namespace
