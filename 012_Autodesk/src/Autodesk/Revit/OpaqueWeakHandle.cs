/*
 * Owns one OpaqueNativePtr link and releases it through Module1.ReleaseProxyLinkC when disposed.
 */
namespace Autodesk.Revit
{
	internal class OpaqueWeakHandle : System.IDisposable
	{
		private unsafe OpaqueNativePtr* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				OpaqueNativePtr* ptr = m_weakPtr;
				if (ptr != null)
				{
					Module1.ReleaseProxyLinkC(ptr, 1u);
				}
			}
			finally
			{
				// Set to null even if the release throws, so disposing twice releases the link
				// only once.
				m_weakPtr = null;
			}
		}

		/// <summary>
		/// The flag is ignored, so both values release the link in the same way.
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
