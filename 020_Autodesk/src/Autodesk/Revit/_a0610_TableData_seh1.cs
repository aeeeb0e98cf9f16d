/*
 * Gives managed code access to a native TableData, either owned directly by TableDataProxy or
 * reached through a TableDataHandle. Every read goes through getValidObject, which prefers the
 * owned pointer and otherwise asks the handle. A null from both is reported as a disposed object.
 * Disposal releases owned data first and then the handle, and each step clears its field so it
 * cannot run twice.
 */
using System;

using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Autodesk.Revit
{
	internal class TableDataHandle : IDisposable
	{
		private unsafe NativeTableData* m_weakPtr;

		private void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}

		private void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// The finally clears the field even when Module1.awlo throws, so the pointer is never
		/// handed to it a second time.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeTableData* m_weakPtr = this.m_weakPtr;
				if (m_weakPtr != null)
				{
					void* value = Module1.awlo(m_weakPtr, 1u);
				}
			}
			finally
			{
				this.m_weakPtr = null;
			}
		}

		/// <summary>
		/// Same work on both routes; the handle's pointer is released whether called from Dispose
		/// or the finalizer.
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
	internal partial class TableDataProxy : IDisposable
	{
		protected readonly Autodesk.Revit.TableDataHandle m_wpRefObject;
		protected unsafe global::TableData* m_pOwnedObject;


		private void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}

		private void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// An owned pointer counts as valid at once; without one, validity is whatever the handle
		/// reports.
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
		/// Owned pointer first, handle second; null from both becomes InvalidObjectExceptionProxy.
		/// </summary>
		protected unsafe TableData* getValidObject()
		{
			TableData* result;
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
				var functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\gensrc\APITableDataProxy.cpp", 3910, "Autodesk::Revit::Proxy::DB::TableDataProxy::getValidObject");
				var text = "Cannot access disposed object of type TableData.";
				var ex = new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(functionId, text);
				throw ex;
			}
			GC.KeepAlive(this);
			return result;
		}

		internal unsafe TableData* getNativeObjectAsTableData()
		{
			return getValidObject();
		}

		/// <summary>
		/// On explicit disposal the handle is disposed in finally even if releasing owned data
		/// throws; on the finalizer route only owned data is released.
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
