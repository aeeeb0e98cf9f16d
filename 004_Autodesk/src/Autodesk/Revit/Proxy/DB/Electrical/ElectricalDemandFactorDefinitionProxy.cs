/*
 * Splits disposal into a dispose path and a finalizer path. Each path calls the empty virtual
 * release hook, then hands the same flag to the base Dispose.
 */
using System;

namespace Autodesk.Revit.Proxy.DB.Electrical;

internal class ElectricalDemandFactorDefinitionProxy : Autodesk.Revit.Proxy.DB.ElementProxy
{
	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
		// Only the explicit dispose path suppresses finalization, because by this point the
		// release hook has already run.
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
