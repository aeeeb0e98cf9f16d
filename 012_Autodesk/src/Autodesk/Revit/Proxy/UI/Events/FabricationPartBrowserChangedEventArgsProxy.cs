/*
 * Chains its own release step before the base class's disposal. Dispose(true) calls the empty,
 * overridable ReleaseUnmanagedResources and suppresses finalization, while Dispose(false) calls it
 * without suppression. In both cases base.Dispose runs from a finally block, so it still runs when
 * the release step throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.UI;
namespace Autodesk.Revit.Proxy.UI.Events;

internal class FabricationPartBrowserChangedEventArgsProxy : RevitAPISingleEventArgsProxy
{
	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
		GC.SuppressFinalize(this);
	}

	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(disposing: false);
	}

	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseOnDispose();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		try
		{
			ReleaseOnFinalize();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}
