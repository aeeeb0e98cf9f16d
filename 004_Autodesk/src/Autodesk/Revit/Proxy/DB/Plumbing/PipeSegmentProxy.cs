/*
 * Wraps a native PipeSegment as a SegmentProxy by casting it to RbsSegment and passing it to the
 * base constructor. Disposal mirrors the base: the local hook runs first, then base.Dispose runs
 * in a finally with the same flag.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing
{
	/// <summary>
	/// Represents a pipe segment in the piping system.
	/// </summary>
	internal class PipeSegmentProxy
		: Autodesk.Revit.Proxy.DB.SegmentProxy
	{
		internal unsafe PipeSegmentProxy(PipeSegment* @object,
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			bool owned)
			: base((RbsSegment*)@object, owned)
		{
		}

		internal unsafe PipeSegmentProxy(PipeSegment* @object)
			: base((RbsSegment*)@object)
		{
		}

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			System.GC.SuppressFinalize(this);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// The new modifier hides SegmentProxy.ReleaseUnmanagedResources. The release methods here
		/// call this empty hook, while SegmentProxy's own Dispose still calls its own version.
		/// </summary>
		internal new virtual void ReleaseUnmanagedResources(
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
