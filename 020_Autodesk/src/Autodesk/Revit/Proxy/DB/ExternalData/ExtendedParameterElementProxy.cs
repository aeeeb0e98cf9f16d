using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB.ExternalData
{
/// <summary>
/// Represents a base class for parameter elements with extended functionality.
/// </summary>
///
/// <remarks>
/// In current release it is a proxy  class.
/// </remarks>
internal class ExtendedParameterElementProxy : Autodesk.Revit.Proxy.DB.ParameterElementProxy
{
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe ExtendedParameterElementProxy(global::ParamElemExternal* pObject,[MarshalAs(UnmanagedType.U1)] bool owned) :
      base((global::ParamElem*)pObject,owned) { }
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe ExtendedParameterElementProxy(global::ParamElemExternal* pObject) :
      base((global::ParamElem*)pObject){ }
  /// <summary>
  /// destructor
  /// </summary>
  ~ExtendedParameterElementProxy()
  {
    Dispose(false);
  }
  /// <summary>
  /// destructor
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    // The derived native part is released before the base class releases the element it shares.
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
      // On finalization the base release still runs in the finally block if the derived release
      // throws.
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
