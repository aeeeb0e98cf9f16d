/*
 * Holds a SheetSetUIDataHandle link that getValidPtr turns into a ViewSheetSetUIData after
 * checking both ends. Dispose releases the link once through Module1.ReleaseProxyLinkG.
 */
namespace Autodesk.Revit
{
	internal class ViewSheetSetUIDataHandle : System.IDisposable
	{
		private unsafe SheetSetUIDataHandle* m_weakPtr;

		/// <summary>
		/// The link is checked with validateManagedInstance, resolved through Module1.krk, and the
		/// resolved pointer is checked with validateNativeInstance before it is returned.
		/// </summary>
		internal unsafe ViewSheetSetUIData* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			ViewSheetSetUIData* ptr = (ViewSheetSetUIData*)Module1.krk((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)ptr);
			System.GC.KeepAlive(this);
			return ptr;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				SheetSetUIDataHandle* ptr = m_weakPtr;
				if (ptr != null)
				{
					Module1.ReleaseProxyLinkG(ptr, 1u);
				}
			}
			finally
			{
				// Nulled even if the release throws, so a later Dispose does not release the link
				// again.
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
