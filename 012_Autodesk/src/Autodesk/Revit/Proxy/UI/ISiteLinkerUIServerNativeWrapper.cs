/*
 * Extends IExternalServerNativeWrapper disposal for an ISiteLinkerUIServerBase implementation.
 * Dispose(bool) sends true to ReleaseOnDispose and false to ReleaseOnFinalize, both call the empty
 * virtual ReleaseUnmanagedResources, and the base Dispose runs last.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.Proxy.UI;

internal class ISiteLinkerUIServerNativeWrapper : IExternalServerNativeWrapper, ISiteLinkerUIServerBase
{
	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
		System.GC.SuppressFinalize(this);
	}

	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(disposing: false);
	}

	protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		try
		{
			if (disposing)
			{
				ReleaseOnDispose();
			}
			else
			{
				ReleaseOnFinalize();
			}
		}
		finally
		{
			// In finally, so the base wrapper is disposed even when ReleaseUnmanagedResources
			// throws.
			base.Dispose(disposing);
		}
	}
}
