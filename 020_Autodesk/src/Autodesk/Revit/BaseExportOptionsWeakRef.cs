/*
 * Holds a native weak pointer to base export options and frees it on disposal; Destruct,
 * FinalizeUnmanaged and both Dispose branches all call the same release method.
 */
using System;

namespace Autodesk.Revit
{
	internal class BaseExportOptionsWeakRef : IDisposable
	{
		private unsafe NativeBaseWeakPointer* m_weakPtr = null;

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
				NativeBaseWeakPointer* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					Module1.DestructCfuObject(weakPtr, 1u);
				}
			}
			finally
			{
				// Nulling in finally makes release repeatable: a second Dispose sees null and
				// skips the native call.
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
