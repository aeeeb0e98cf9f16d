/*
 * Links managed proxies to native table cell style objects in two ways. TableCellStyleHelperHandle
 * keeps a separately allocated CellStyleHelperLink, built by assign and checked by getValidPtr.
 * TableCellStyleOverrideOptionsProxy reads its TableCellStyleHelper either from an owned pointer
 * or, when that is null, through such a handle. TableCellStyleProxy always owns its
 * TableCellStyle, which it gets from a caller, a copy or Module1.bfue. Each proxy clears its
 * pointer on release and throws InvalidObjectExceptionProxy on access once the pointer is gone.
 */
using System;

using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Autodesk.Revit
{
	internal class TableCellStyleHelperHandle : IDisposable
	{
		/// <summary>
		/// The 8-byte link allocated in assign; null before the first assign, after a failed assign
		/// and after disposal.
		/// </summary>
		private unsafe CellStyleHelperLink* m_weakPtr;

		private void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}

		private void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// The try/finally clears the field even if Module1.awlr throws, so the same link is never
		/// passed to it twice; the result of awlr is not used.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				CellStyleHelperLink* m_weakPtr = this.m_weakPtr;
				if (m_weakPtr != null)
				{
					void* value = Module1.awlr(m_weakPtr, 1u);
				}
			}
			finally
			{
				this.m_weakPtr = null;
			}
		}

		/// <summary>
		/// Both branches do the same work, since releasing the link is safe on the finalizer route
		/// as well as in Dispose.
		/// </summary>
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
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		internal unsafe TableCellStyleHelperHandle()
		{
			this.m_weakPtr = null;
		}

		/// <summary>
		/// Drops any earlier link first, so a handle holds at most one; if assign throws after
		/// that, the handle is left empty rather than pointing at the old object.
		/// </summary>
		internal unsafe void assign(TableCellStyleHelper* pObject)
		{
			deleteWeakPointer();
			CellStyleHelperLink* m_weakPtr = (CellStyleHelperLink*)Module1.@new(8uL);
			bool assigned = false;
			try
			{
				// A null pObject still produces a link, pointing at null; getValidPtr then returns
				// whatever Module1.bhmf reads from it.
				if (m_weakPtr != null)
				{
					ReferenceableClass* weakPtr;
					if (pObject != null)
					{
						weakPtr = (ReferenceableClass*)pObject;
						weakPtr = Module1.bhmw(weakPtr);
					}
					else
					{
						weakPtr = null;
					}
					Module1.bhmx((ProxyLink*)m_weakPtr, weakPtr);
				}
				assigned = true;
			}
			finally
			{
				// An exception before assigned is set frees the new block, so a half-built link is
				// neither leaked nor stored.
				if (!assigned)
				{
					Module1.delete(m_weakPtr, 8uL);
				}
			}
			// The field is written only after the link is fully set up.
			this.m_weakPtr = m_weakPtr;
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Checks the link with validateManagedInstance, reads the target through Module1.bhmf and
		/// checks that with validateNativeInstance before handing it back.
		/// </summary>
		internal unsafe TableCellStyleHelper* getValidPtr()
		{
			Module1.validateManagedInstance(this.m_weakPtr);
			TableCellStyleHelper* validPtr = (TableCellStyleHelper*)Module1.bhmf((ProxyLink*)this.m_weakPtr);
			Module1.validateNativeInstance(validPtr);
			GC.KeepAlive(this);
			return validPtr;
		}
	}


}

namespace Autodesk.Revit.Proxy.DB
{
	internal class TableCellStyleOverrideOptionsProxy : IDisposable
	{
		/// <summary>
		/// Used only while m_pOwnedObject is null; an owned pointer always takes priority over the
		/// handle in IsValidObject and getValidObject.
		/// </summary>
		protected readonly Autodesk.Revit.TableCellStyleHelperHandle m_wpRefObject;
		protected unsafe global::TableCellStyleHelper* m_pOwnedObject;



		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}



		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			TableCellStyleHelper* num;
			TableCellStyleHelper* num2;
			if (m_pOwnedObject != null)
			{
				if (disposing)
				{
					num2 = m_pOwnedObject;
					Module1.boht(num2);
					Module1.bnxt((void*)num2);
				}
				else if (Module1.bhsd() != null)
				{
					DiscardedObjectsHospice* obj = Module1.bhjk(Module1.bhsd());
					TableCellStyleHelper* m_pOwnedObject = this.m_pOwnedObject;
					Module1.bfwb(obj, m_pOwnedObject);
				}
				else if (Module1.bhpy())
				{
					num = m_pOwnedObject;
					if (num != null)
					{
						num2 = num;
						Module1.boht(num2);
						Module1.bnxt((void*)num2);
					}
				}
				m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// True at once for an owned pointer; otherwise the answer comes from the handle, so a
		/// referenced object can turn invalid without this proxy being disposed.
		/// </summary>
		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				if (this.m_pOwnedObject != null)
				{
					result = true;
				}
				else
				{
					result = m_wpRefObject.isValid();
				}
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Tries the owned pointer first, then the handle; a null result from either route becomes
		/// InvalidObjectExceptionProxy.
		/// </summary>
		protected unsafe TableCellStyleHelper* getValidObject()
		{
			TableCellStyleHelper* result;
			if (m_pOwnedObject != null)
			{
				result = m_pOwnedObject;
			}
			else
			{
				result = m_wpRefObject.getValidPtr();
			}
			if (result == null)
			{
				var functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\gensrc\APITableDataProxy.cpp", 910, "Autodesk::Revit::Proxy::DB::TableCellStyleOverrideOptionsProxy::getValidObject");
				var text = "Cannot access disposed object of type TableCellStyleHelper.";
				var ex = new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(functionId, text);
				throw ex;
			}
			GC.KeepAlive(this);
			return result;
		}

		internal unsafe TableCellStyleHelper* getNativeObjectAsTableCellStyleHelper()
		{
			return getValidObject();
		}



		/// <summary>
		/// On explicit disposal the finally disposes the handle even if releasing the owned pointer
		/// throws. The finalizer route leaves the handle alone, since another managed object may
		/// already have been finalized.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseOnDispose();
					return;
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
			}
			ReleaseOnFinalize();
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	internal class TableCellStyleProxy : IDisposable
	{
		protected unsafe global::TableCellStyle* m_pOwnedObject;

		/// <summary>
		/// Takes ownership of a caller-supplied pointer; null is stored and then rejected with
		/// ArgumentNullExceptionProxy.
		/// </summary>
		internal unsafe TableCellStyleProxy(TableCellStyle* @object)
		{
			m_pOwnedObject = @object;
			if (@object == null)
			{
				string parameter = "object";
				var functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APITableDataProxy.cpp", 926, "Autodesk::Revit::Proxy::DB::TableCellStyleProxy::TableCellStyleProxy");
				var ex = new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(functionId, parameter);
				throw ex;
			}
		}

		/// <summary>
		/// The pointer comes from Module1.bfue(other), so this proxy owns the result separately
		/// from other's pointer field.
		/// </summary>
		internal unsafe TableCellStyleProxy(TableCellStyleProxy other)
		{
			m_pOwnedObject = Module1.bfue(other);
			GC.KeepAlive(this);
		}

		internal unsafe TableCellStyleProxy()
		{
			m_pOwnedObject = Module1.bfue();
			GC.KeepAlive(this);
		}

		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			TableCellStyle* num;
			TableCellStyle* num2;
			if (this.m_pOwnedObject != null)
			{
				if (disposing)
				{
					num2 = this.m_pOwnedObject;
					Module1.boho(num2);
					Module1.bnyx(num2);
				}
				else if (Module1.bhsd() != null)
				{
					DiscardedObjectsHospice* obj = Module1.bhjk(Module1.bhsd());
					TableCellStyle* m_pOwnedObject = this.m_pOwnedObject;
					Module1.bfwd(obj, m_pOwnedObject);
				}
				else if (Module1.bhpy())
				{
					num = this.m_pOwnedObject;
					if (num != null)
					{
						num2 = num;
						Module1.boho(num2);
						Module1.bnyx(num2);
					}
				}
				this.m_pOwnedObject = null;
			}
		}

		protected unsafe TableCellStyle* getValidObject()
		{
			TableCellStyle* num = this.m_pOwnedObject;
			if (num == null)
			{
				var functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\gensrc\APITableDataProxy.cpp", 1686, "Autodesk::Revit::Proxy::DB::TableCellStyleProxy::getValidObject");
				var text = "Cannot access disposed object of type TableCellStyle.";
				var ex = new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(functionId, text);
				throw ex;
			}
			return num;
		}

		internal unsafe TableCellStyle* getNativeObjectAsTableCellStyle()
		{
			return getValidObject();
		}



		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseOnDispose();
			}
			else
			{
				ReleaseOnFinalize();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}


}
