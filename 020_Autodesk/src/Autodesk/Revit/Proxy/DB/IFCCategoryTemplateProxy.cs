/*
 * Wraps a native IFCCategoryTemplate as an ElementProxy, passing its pointer to the base as an
 * Element pointer. It keeps no native state of its own, so its release step is empty. Dispose
 * always ends in the base Dispose with the same disposing flag.
 */
namespace Autodesk.Revit.Proxy.DB;

using Autodesk.Revit.Proxy;
using System;
using System.Runtime.InteropServices;

internal unsafe class IFCCategoryTemplateProxy : ElementProxy
{
  internal IFCCategoryTemplateProxy(IFCCategoryTemplate* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((Element*) @object, owned)
  {
  }

  internal IFCCategoryTemplateProxy(IFCCategoryTemplate* @object)
    : base((Element*) @object)
  {
  }

  /// <summary>
  /// Gets a template pointer from createIFCCategoryTemplate for the document and passes owned =
  /// true to the base.
  /// </summary>
  internal IFCCategoryTemplateProxy(DocumentProxy document)
    : base((Element*) NativeMethods.createIFCCategoryTemplate(document), true)
  {
  }

  private void releaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void releaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  internal virtual void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        this.releaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.releaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
