/*
 * Adds a release hook to the MEP system proxy's disposal, run before base.Dispose on both the
 * dispose path and the finalizer path.
 */
using System;

namespace Autodesk.Revit.Proxy.DB.Electrical;

internal class ElectricalSystemProxy : Autodesk.Revit.Proxy.DB.MEPSystemProxy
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

	/// <summary>
	/// Does nothing here; an override receives true from Dispose and false from finalization.
	/// </summary>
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
