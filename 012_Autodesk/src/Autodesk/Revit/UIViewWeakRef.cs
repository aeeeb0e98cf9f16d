/*
 * Holds a weak pointer handle to a native UIView and resolves it on demand. getValidPtr passes
 * both the handle and the resolved pointer through Module1 validation calls before returning it.
 * Every teardown path ends in deleteWeakPointer, which releases the handle through
 * Module1.ReleaseProxyLinkB and then nulls it.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class UIViewWeakRef : IDisposable
	{
		private unsafe UIViewHandle* m_weakPtr;

		private void Destruct()
		{
			deleteWeakPointer();
		}

		private void FinalizeNative()
		{
			deleteWeakPointer();
		}

		internal unsafe UIView* getValidPtr()
		{
			Module1.validateManagedInstance(m_weakPtr);
			UIView* ptr = (UIView*)Module1.krk((ProxyLink*)m_weakPtr);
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
					Module1.ReleaseProxyLinkB(m_weakPtr, 1u);
				}
			}
			finally
			{
				// Nulling in finally means a release that throws is never attempted again on a
				// later Dispose.
				m_weakPtr = null;
			}
		}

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
