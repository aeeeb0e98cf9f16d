/*
 * Proxy for a cable type element that adds no native state of its own over ElementTypeProxy.
 * Dispose(true) runs the empty release hook and suppresses finalization. Dispose(false) runs the
 * hook through ReleaseOnFinalize. Each path then calls the base Dispose with the same flag in a
 * finally block.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	/// <summary>
	/// A proxy for Revit's cable type element.
	/// </summary>
	internal class CableTypeProxy
		: Autodesk.Revit.Proxy.DB.ElementTypeProxy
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
