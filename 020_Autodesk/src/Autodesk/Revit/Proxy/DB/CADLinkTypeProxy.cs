using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
/// <summary>
/// Represents a type of CAD link or CAD import.
/// </summary>
///
/// <remarks>
/// In current release it is a proxy  class.
/// </remarks>
internal class CADLinkTypeProxy : Autodesk.Revit.Proxy.DB.ElementTypeProxy
{
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe CADLinkTypeProxy(global::PrimaryImportSymbol* pObject,[MarshalAs(UnmanagedType.U1)] bool owned) :
      base((global::ElementType*)pObject,owned) { }
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe CADLinkTypeProxy(global::PrimaryImportSymbol* pObject) :
      base((global::ElementType*)pObject){ }
  /// <summary>
  /// destructor
  /// </summary>
  ~CADLinkTypeProxy()
  {
    Dispose(false);
  }
  /// <summary>
  /// destructor
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    // Releases this level first, then ElementTypeProxy in a finally block.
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
      // When finalizing, base.Dispose(false) runs whatever this release does.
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
