/*
 * Weak pointer handle to a native ViewSheetSetUI. getValidPtr validates the stored handle,
 * resolves it through Module1.krk and validates the result. Explicit disposal and finalization
 * both reach deleteWeakPointer, which releases the handle through Module1.ReleaseProxyLinkA at
 * most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class ViewSheetSetUIWeakRef : IDisposable
	{
		private unsafe SheetSetUIHandle* m_weakPtr;

		private void Destruct()
		{
			deleteWeakPointer();
		}

		private void FinalizeNative()
		{
			deleteWeakPointer();
		}

		internal unsafe ViewSheetSetUI* getValidPtr()
		{
			Module1.validateManagedInstance(m_weakPtr);
			ViewSheetSetUI* ptr = (ViewSheetSetUI*)Module1.krk((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance(ptr);
			GC.KeepAlive(this);
			return ptr;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				if (m_weakPtr != null)
				{
					Module1.ReleaseProxyLinkA(m_weakPtr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		/// <summary>
		/// Both branches do the same work, so explicit disposal and finalization release the handle
		/// identically. The null check in deleteWeakPointer makes repeated calls harmless.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
