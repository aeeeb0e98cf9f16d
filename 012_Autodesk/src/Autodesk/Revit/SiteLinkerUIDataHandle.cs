/*
 * Holds a SiteLinkerUIHandle link that getValidPtr resolves to a SiteLinkerUIData, checking both
 * the link and the result. Dispose releases the link once through Module1.ReleaseProxyLinkH.
 */
namespace Autodesk.Revit
{
	internal class SiteLinkerUIDataHandle : System.IDisposable
	{
		private unsafe SiteLinkerUIHandle* m_weakPtr;

		/// <summary>
		/// Validates the link with validateManagedInstance, resolves it with Module1.krk, validates
		/// the resolved pointer with validateNativeInstance, and returns it.
		/// </summary>
		internal unsafe SiteLinkerUIData* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			SiteLinkerUIData* ptr = (SiteLinkerUIData*)Module1.krk((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)ptr);
			System.GC.KeepAlive(this);
			return ptr;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				SiteLinkerUIHandle* ptr = m_weakPtr;
				if (ptr != null)
				{
					Module1.ReleaseProxyLinkH(ptr, 1u);
				}
			}
			finally
			{
				// Cleared in finally, so repeated Dispose calls skip the release even after a
				// throwing one.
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
