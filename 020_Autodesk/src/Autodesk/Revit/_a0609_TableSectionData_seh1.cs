/*
 * Gives managed code access to a native TableSectionData that is either owned by
 * TableSectionDataProxy or reached through a TableSectionDataHandle. The owned pointer always
 * wins, and the handle is used only when it is null. Disposal releases the owned data through
 * ReleaseUnmanagedResources and then disposes the handle. The handle clears its own pointer so it
 * is released at most once.
 */
using System;

using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Autodesk.Revit
{
	internal class TableSectionDataHandle : IDisposable
	{
		private unsafe NativeTableSectionData* m_weakPtr;

		private void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}

		private void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}

		/// <summary>
		/// Clears the field in finally even if Module1.awlp throws, so a later Dispose or finalizer
		/// call finds nothing left to release.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				NativeTableSectionData* m_weakPtr = this.m_weakPtr;
				if (m_weakPtr != null)
				{
					void* value = Module1.awlp(m_weakPtr, 1u);
				}
			}
			finally
			{
				this.m_weakPtr = null;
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
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}


}

namespace Autodesk.Revit.Proxy.DB
{
	internal partial class TableSectionDataProxy : IDisposable
	{
		protected readonly Autodesk.Revit.TableSectionDataHandle m_wpRefObject;
		protected unsafe global::TableSectionData* m_pOwnedObject;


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
		/// True while an owned pointer exists; otherwise the handle decides, so the result can
		/// change without this proxy being disposed.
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
		/// A null from both the owned pointer and the handle is reported as a disposed object
		/// through InvalidObjectExceptionProxy.
		/// </summary>
		protected unsafe TableSectionData* getValidObject()
		{
			TableSectionData* result;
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
				var functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\gensrc\APITableDataProxy.cpp", 3623, "Autodesk::Revit::Proxy::DB::TableSectionDataProxy::getValidObject");
				var text = "Cannot access disposed object of type TableSectionData.";
				var ex = new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(functionId, text);
				throw ex;
			}
			GC.KeepAlive(this);
			return result;
		}

		internal unsafe TableSectionData* getNativeObjectAsTableSectionData()
		{
			return getValidObject();
		}

		/// <summary>
		/// Explicit disposal disposes the handle in finally, even if releasing the owned data
		/// throws; the finalizer route releases only owned data and leaves the handle alone.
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
