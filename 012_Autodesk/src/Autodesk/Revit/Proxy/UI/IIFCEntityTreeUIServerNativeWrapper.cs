/*
 * Adds IIFCEntityTreeUIServerBase to IExternalServerNativeWrapper and layers a release step over
 * its disposal. Both Dispose paths call ReleaseUnmanagedResources, which is empty here and can be
 * overridden. Dispose(true) also suppresses finalization, and base.Dispose runs from a finally
 * block, so base cleanup happens even when the release step throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Visual;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.UI;

internal class IIFCEntityTreeUIServerNativeWrapper : IExternalServerNativeWrapper, IIFCEntityTreeUIServerBase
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

	protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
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
