/*
 * Wraps a native filtered-element iterator as an enumerator of ElementProxy and frees that native
 * object on disposal. Dispose(true) reaches ReleaseUnmanagedResources(true), which passes the
 * pointer to Module1.argf and then deletes it. Dispose(false) instead hands the pointer, with the
 * application from Module1.apbd, to Module1.akrh. Both paths null m_pOwnedObject, so any later
 * release call does nothing. Both Current properties read GetCurrent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	internal partial class FilteredElementIteratorProxy : IEnumerator<ElementProxy>
	{
		private void DisposeManaged()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void DisposeUnmanaged()
		{
			this.ReleaseUnmanagedResources(false);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (m_pOwnedObject != null)
			{
				if (disposing && m_pOwnedObject != null)
				{
					global::FilteredElementIterator* ptr = m_pOwnedObject;
					global::Module1.argf(ptr);
					global::Module1.delete((void*)ptr);
				}
				else if (global::Module1.apbd() != null)
				{
					global::RevitApplication* ptr2 = global::Module1.apbd();
					global::FilteredElementIterator* ptr3 = m_pOwnedObject;
					// When Module1.apbd returns null, this call is skipped, but the pointer is
					// still cleared below.
					global::Module1.akrh(global::Module1.aosk(ptr2), ptr3);
				}
				m_pOwnedObject = null;
			}
		}

		public virtual ElementProxy Current
		{
			get
			{
				return this.GetCurrent();
			}
		}

		object IEnumerator.Current
		{
			get
			{
				return this.GetCurrent();
			}
		}

		/// <summary>
		/// Keeps the owning collector reachable from the iterator for as long as the iterator
		/// exists.
		/// </summary>
		internal void SetReferenceToCollector(FilteredElementCollectorProxy refToCollector)
		{
			this.m_referenceToCollector = refToCollector;
		}

		internal unsafe global::FilteredElementIterator* getNativeObjectAsFilteredElementIterator()
		{
			return m_pOwnedObject;
		}

		protected unsafe global::FilteredElementIterator* getNativeObject()
		{
			return m_pOwnedObject;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.DisposeManaged();
			}
			else
			{
				this.DisposeUnmanaged();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			// The native object is already released here, so the runtime can skip finalizing this
			// object.
			GC.SuppressFinalize(this);
		}
	}
}
