/*
 * Owns one SelectionUIOptionsNativePtr link and hands it to Module1.ReleaseProxyLinkD once on
 * Dispose.
 */
namespace Autodesk.Revit
{
	internal class SelectionUIOptionsHandle : System.IDisposable
	{
		private unsafe SelectionUIOptionsNativePtr* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				SelectionUIOptionsNativePtr* ptr = m_weakPtr;
				if (ptr != null)
				{
					Module1.ReleaseProxyLinkD(ptr, 1u);
				}
			}
			finally
			{
				// Nulled in finally, so the link is dropped even on a throwing release and never
				// released twice.
				m_weakPtr = null;
			}
		}

		/// <summary>
		/// The flag is not used, so both paths release the link identically.
		/// </summary>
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
