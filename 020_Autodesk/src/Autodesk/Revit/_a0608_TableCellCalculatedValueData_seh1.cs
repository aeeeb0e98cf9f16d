/*
 * Gives managed code access to a native TableCellCalculatedValueData, either owned by the proxy or
 * reached through a CalculatedValueDataHandle. The proxy prefers its owned pointer and falls back
 * to the handle only when that pointer is null. An explicit Dispose releases the owned pointer and
 * then the handle. Finalization releases only the owned pointer, freeing it or handing it to a
 * DiscardedObjectsHospice.
 */
using System;

using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Autodesk.Revit
{
	internal class CalculatedValueDataHandle : IDisposable
	{
		private unsafe NativeCalculatedValueData* m_weakPtr;

		private void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}

		private void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// Clears the field in finally even if Module1.awlq throws, so repeated disposal never
		/// passes the same pointer again.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeCalculatedValueData* m_weakPtr = this.m_weakPtr;
				if (m_weakPtr != null)
				{
					void* value = Module1.awlq(m_weakPtr, 1u);
				}
			}
			finally
			{
				this.m_weakPtr = null;
			}
		}

		/// <summary>
		/// The two branches are the same; the handle's pointer is released identically on either
		/// route.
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
	}


}

namespace Autodesk.Revit.Proxy.DB
{
	internal class TableCellCalculatedValueDataProxy : IDisposable
	{
		protected readonly Autodesk.Revit.CalculatedValueDataHandle m_wpRefObject;
		protected unsafe global::TableCellCalculatedValueData* m_pOwnedObject;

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
			TableCellCalculatedValueData* num;
			TableCellCalculatedValueData* num2;
			// A null field means nothing is owned, either because the object is only referenced or
			// because it was already released.
			if (m_pOwnedObject != null)
			{
				if (disposing)
				{
					num2 = this.m_pOwnedObject;
					Module1.bofv(num2);
					Module1.bnzh(num2);
				}
				else if (Module1.bhsd() != null)
				{
					DiscardedObjectsHospice* obj = Module1.bhjk(Module1.bhsd());
					TableCellCalculatedValueData* m_pOwnedObject = this.m_pOwnedObject;
					Module1.bfwm(obj, m_pOwnedObject);
				}
				else if (Module1.bhpy())
				{
					num = this.m_pOwnedObject;
					if (num != null)
					{
						num2 = num;
						Module1.bofv(num2);
						Module1.bnzh(num2);
					}
				}
				this.m_pOwnedObject = null;
			}
		}


		/// <summary>
		/// Asks the handle only when nothing is owned, so an owned object counts as valid until
		/// this proxy releases it.
		/// </summary>
		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result;
				if (m_pOwnedObject != null)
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
		/// Owned pointer first, handle second; if both give null, InvalidObjectExceptionProxy
		/// reports a disposed object.
		/// </summary>
		protected unsafe TableCellCalculatedValueData* getValidObject()
		{
			TableCellCalculatedValueData* result;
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
				var functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\gensrc\APITableDataProxy.cpp", 2049, "Autodesk::Revit::Proxy::DB::TableCellCalculatedValueDataProxy::getValidObject");
				var text = "Cannot access disposed object of type TableCellCalculatedValueData.";
				var ex = new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(functionId, text);
				throw ex;
			}
			GC.KeepAlive(this);
			return result;
		}

		internal unsafe TableCellCalculatedValueData* getNativeObjectAsTableCellCalculatedValueData()
		{
			return getValidObject();
		}




		/// <summary>
		/// The finally disposes the handle even when releasing the owned pointer throws; the
		/// finalizer route touches only the owned pointer.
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


}
