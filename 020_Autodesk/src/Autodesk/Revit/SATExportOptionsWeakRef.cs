/*
 * Holds a native weak pointer to a SAT export options object. assign builds a new link to the
 * target, and getValidPtr resolves the link back to the target with checks on both sides. Every
 * disposal path frees the link and nulls the field.
 */
using Autodesk.Revit;
using System;

namespace Autodesk.Revit
{
	internal class SATExportOptionsWeakRef : IDisposable
	{
		private unsafe NativeSATWeakPointer* m_weakPtr = null;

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
				NativeSATWeakPointer* weakPtr = m_weakPtr;
				if (weakPtr != null)
				{
					Module1.DestructCfvObject(weakPtr, 1u);
				}
			}
			finally
			{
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

		internal unsafe SATExportOptionsWeakRef()
		{
			m_weakPtr = null;
		}

		internal unsafe void assign(SATExportOptions* pObject)
		{
			// Freeing the previous link first means reassigning never leaves two links held by one
			// wrapper.
			deleteWeakPointer();
			NativeSATWeakPointer* ptr = (NativeSATWeakPointer*)Module1.@new(8uL);
			bool flag = false;
			NativeSATWeakPointer* result;
			try
			{
				if (ptr != null)
				{
					ReferenceableClass* source;
					if (pObject != null)
					{
						source = Module1.bhmw((ReferenceableClass*)pObject);
					}
					else
					{
						source = null;
					}
					Module1.bhmx((ProxyLink*)ptr, source);
					result = ptr;
					flag = true;
				}
				else
				{
					result = null;
					flag = true;
				}
			}
			finally
			{
				// flag stays false only if the link calls throw. The 8-byte block is then freed
				// and m_weakPtr stays null, since it was cleared above and the assignment below is
				// skipped.
				if (!flag)
				{
					Module1.delete(ptr, 8uL);
				}
			}
			m_weakPtr = result;
			GC.KeepAlive(this);
		}

		internal unsafe SATExportOptions* getValidPtr()
		{
			Module1.validateManagedInstance(m_weakPtr);
			SATExportOptions* result = (SATExportOptions*)Module1.bhmf((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance(result);
			GC.KeepAlive(this);
			return result;
		}
	}
}
