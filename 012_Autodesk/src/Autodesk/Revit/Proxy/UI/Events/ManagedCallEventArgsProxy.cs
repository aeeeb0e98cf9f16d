/*
 * Dispose(bool) picks ReleaseOnDispose or ReleaseOnFinalize by its flag. Each calls the empty
 * virtual ReleaseUnmanagedResources with the same flag, and the RevitAPISingleEventArgsProxy
 * Dispose then always follows.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI.Events;

namespace Autodesk.Revit.Proxy.UI.Events;

internal class ManagedCallEventArgsProxy : RevitAPISingleEventArgsProxy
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
			// Being in finally, base disposal is not skipped when the release step throws.
			base.Dispose(disposing);
		}
	}
}
