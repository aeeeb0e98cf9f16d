/*
 * Splits Dispose(bool) by its flag into ReleaseOnDispose or ReleaseOnFinalize. Each passes the
 * flag on to the empty virtual ReleaseUnmanagedResources, and base.Dispose is then called in every
 * case.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.DialogOptions;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.DialogOptions;

internal class SheetTitleDialogOptionsProxy : DialogOptionsBaseProxy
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

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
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
			// Placed in finally so the base class is disposed even if releasing here fails.
			base.Dispose(disposing);
		}
	}
}
