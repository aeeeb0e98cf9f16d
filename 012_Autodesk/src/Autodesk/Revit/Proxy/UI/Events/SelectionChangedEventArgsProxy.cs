/*
 * Dispose(bool) goes through ReleaseOnDispose when true or ReleaseOnFinalize when false. Either
 * way it reaches the empty virtual ReleaseUnmanagedResources and then chains to the
 * RevitAPISingleEventArgsProxy Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI.Events;

namespace Autodesk.Revit.Proxy.UI.Events;

internal class SelectionChangedEventArgsProxy : RevitAPISingleEventArgsProxy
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
			// Runs from finally, so the base release still happens if the step above throws.
			base.Dispose(disposing);
		}
	}
}
