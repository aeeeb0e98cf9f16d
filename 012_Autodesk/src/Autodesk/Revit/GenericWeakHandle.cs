/*
 * Holds one native GenericNativePtr link and gives it back through Module1.ReleaseProxyLinkE on
 * Dispose, after which the field is null.
 */
namespace Autodesk.Revit
{
	internal class GenericWeakHandle : System.IDisposable
	{
		private unsafe GenericNativePtr* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				GenericNativePtr* ptr = m_weakPtr;
				if (ptr != null)
				{
					Module1.ReleaseProxyLinkE(ptr, 1u);
				}
			}
			finally
			{
				// Cleared in finally, so the link is dropped even when the release call throws,
				// and a second Dispose finds null and skips the release.
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	}
}
