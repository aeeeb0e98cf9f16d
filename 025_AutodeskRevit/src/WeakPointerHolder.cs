/*
 * Holds one native weak pointer and releases it through Module1.ipo with 1. Dispose, Destructor
 * and Finalizer all go through deleteWeakPointer, which nulls the field in a finally block, so the
 * release is attempted at most once even if the call throws.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal class WeakPointerHolder : IDisposable
	{
		private unsafe NativeWeakPointer* m_weakPtr;

		private void Destructor()
		{
			deleteWeakPointer();
		}

		private void Finalizer()
		{
			deleteWeakPointer();
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeWeakPointer* ptr = m_weakPtr;
				if (ptr != null)
				{
					Module1.ipo(ptr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
