/*
 * Disposes an element proxy in two steps: first an overridable release hook runs, then the base
 * class's Dispose runs with the same disposing flag.
 */
using System;

namespace Autodesk.Revit.Proxy.DB.Electrical;

internal class ElectricalAnalyticalLoadSetProxy : Autodesk.Revit.Proxy.DB.ElementProxy
{
	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
		GC.SuppressFinalize(this);
	}

	private void ReleaseOnFinalize()
	{
		ReleaseUnmanagedResources(disposing: false);
	}

	internal virtual void ReleaseUnmanagedResources(bool disposing)
	{
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseOnDispose();
			}
			finally
			{
				// Sits in finally, so base disposal still happens if the release hook throws.
				base.Dispose(true);
			}
		}
		else
		{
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
}
