using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
/// <summary>
/// Represents an external parameter element, which contains shared parameter definition.
/// </summary>
///
/// <remarks>
/// In current release it is a proxy  class.
/// </remarks>
internal class SharedParameterElementProxy : Autodesk.Revit.Proxy.DB.ParameterElementProxy
{
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe SharedParameterElementProxy(global::ParamElemExternal* pObject,[MarshalAs(UnmanagedType.U1)] bool owned) :
      base((global::ParamElem*)pObject,owned) { }
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe SharedParameterElementProxy(global::ParamElemExternal* pObject) :
      base((global::ParamElem*)pObject){ }
  /// <summary>
  /// destructor
  /// </summary>
  ~SharedParameterElementProxy()
  {
    Dispose(false);
  }
  /// <summary>
  /// destructor
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    // The order is derived release, then suppressing finalization, then the base release in a
    // finally block.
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
      // Finalizer path: base.Dispose(false) still runs if this level's release throws.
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
