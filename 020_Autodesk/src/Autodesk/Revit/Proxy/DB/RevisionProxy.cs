using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
/// <summary>
/// A revision of a drawing sheet.
/// </summary>
///
/// <remarks>
/// In current release it is a proxy  class.
/// </remarks>
internal class RevisionProxy : Autodesk.Revit.Proxy.DB.ElementProxy
{
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe RevisionProxy(global::ProjectRevision* pObject,[MarshalAs(UnmanagedType.U1)] bool owned) :
      base((global::Element*)pObject,owned) { }
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe RevisionProxy(global::ProjectRevision* pObject) :
      base((global::Element*)pObject){ }
  /// <summary>
  /// destructor
  /// </summary>
  ~RevisionProxy()
  {
    Dispose(false);
  }
  /// <summary>
  /// destructor
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    // Releases this level first, then ElementProxy in a finally block.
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
      // On finalization the base release still runs after this release.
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
