/*
 * Holds a native weak pointer to ATF base export options and frees it on disposal; every release
 * path goes through one method.
 */
using System;

namespace Autodesk.Revit
{
	internal class ATFBaseExportOptionsWeakRef : IDisposable
	{
		private unsafe NativeATFBaseWeakPointer* m_weakPtr = null;

		private void Destruct()
		{
			deleteWeakPointer();
		}

		private void FinalizeUnmanaged()
		{
			deleteWeakPointer();
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeATFBaseWeakPointer* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					Module1.DestructCfwObject(weakPtr, 1u);
				}
			}
			finally
			{
				// Cleared even if destruction throws, so a repeated Dispose finds null and skips
				// the native call.
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
