/*
 * Wraps a native MacroManagerUIHandle link. getValidPtr checks the link and resolves it to the
 * MacroManagerUI it refers to, and Dispose gives the link back once through
 * Module1.ReleaseProxyLinkF.
 */
namespace Autodesk.Revit
{
	internal class MacroManagerUIHandle : System.IDisposable
	{
		private unsafe global::MacroManagerUIHandle* m_weakPtr;

		/// <summary>
		/// Checks the stored link with validateManagedInstance, resolves it through Module1.krk,
		/// checks the result with validateNativeInstance, then returns it.
		/// </summary>
		internal unsafe MacroManagerUI* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			MacroManagerUI* ptr = (MacroManagerUI*)Module1.krk((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)ptr);
			System.GC.KeepAlive(this);
			return ptr;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				global::MacroManagerUIHandle* ptr = m_weakPtr;
				if (ptr != null)
				{
					Module1.ReleaseProxyLinkF(ptr, 1u);
				}
			}
			finally
			{
				// Nulling in finally makes any later Dispose skip the release call.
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
