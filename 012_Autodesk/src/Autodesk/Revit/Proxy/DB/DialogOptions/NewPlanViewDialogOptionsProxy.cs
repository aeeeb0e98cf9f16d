/*
 * Adds a release hook to DialogOptionsBaseProxy disposal. A true flag goes through
 * ReleaseOnDispose, a false one through ReleaseOnFinalize, and both reach the empty virtual
 * ReleaseUnmanagedResources before the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.DialogOptions;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.DialogOptions;

internal class NewPlanViewDialogOptionsProxy : DialogOptionsBaseProxy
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
			// The finally ensures base cleanup runs even when ReleaseUnmanagedResources throws.
			base.Dispose(disposing);
		}
	}
}
