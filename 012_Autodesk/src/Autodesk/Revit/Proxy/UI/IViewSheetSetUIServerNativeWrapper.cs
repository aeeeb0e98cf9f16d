/*
 * Extends IExternalServerNativeWrapper disposal for an IViewSheetSetUIServerBase implementation.
 * The flag in Dispose(bool) selects ReleaseOnDispose or ReleaseOnFinalize. Both reach the empty
 * virtual ReleaseUnmanagedResources, and the base Dispose is then always called.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.Proxy.UI;

internal class IViewSheetSetUIServerNativeWrapper : IExternalServerNativeWrapper, IViewSheetSetUIServerBase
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
			// Kept in finally so base cleanup is not skipped if the release step throws.
			base.Dispose(disposing);
		}
	}
}
