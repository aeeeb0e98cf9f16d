/*
 * Hooks into RevitAPISingleEventArgsProxy disposal. Dispose(bool) calls ReleaseOnDispose for true
 * or ReleaseOnFinalize for false, both forward to the empty virtual ReleaseUnmanagedResources, and
 * the base Dispose then runs.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI.Events;

namespace Autodesk.Revit.Proxy.UI.Events;

internal class MacroUpdatedEventArgsProxy : RevitAPISingleEventArgsProxy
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
			// In finally, so the base event-args proxy still releases its state when the step
			// above throws.
			base.Dispose(disposing);
		}
	}
}
