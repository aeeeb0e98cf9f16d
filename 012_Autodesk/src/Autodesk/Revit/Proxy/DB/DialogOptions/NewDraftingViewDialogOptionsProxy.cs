/*
 * Routes Dispose(bool) by its flag to ReleaseOnDispose or ReleaseOnFinalize. Each forwards the
 * flag to the empty virtual ReleaseUnmanagedResources, and the DialogOptionsBaseProxy Dispose then
 * always runs.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.DialogOptions;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.DialogOptions;

internal class NewDraftingViewDialogOptionsProxy : DialogOptionsBaseProxy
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
			// In finally, so the base release happens even if the step above throws.
			base.Dispose(disposing);
		}
	}
}
