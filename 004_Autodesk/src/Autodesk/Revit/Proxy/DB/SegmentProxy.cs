/*
 * Proxy for a network segment element over ElementProxy, with no native state of its own. Its
 * empty release hook runs on both dispose paths, and Dispose(true) also suppresses finalization.
 * On both paths base.Dispose follows in a finally block with the same flag.
 */
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Represents Revit piece of the network.
	/// </summary>
	internal class SegmentProxy
		: ElementProxy
	{
		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool disposing)
		{
		}

		protected override void Dispose(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool disposing)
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
}
