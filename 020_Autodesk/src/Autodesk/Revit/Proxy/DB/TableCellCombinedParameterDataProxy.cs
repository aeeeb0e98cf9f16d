/*
 * Wraps a native TableCellCombinedParameterData pointer that this proxy owns and must let go of
 * once. The constructor rejects null, and getValidObject guards every read after disposal.
 * ReleaseUnmanagedResources picks how the pointer is released and then clears the field. An
 * explicit Dispose frees it straight away. The finalizer route instead hands it to a
 * DiscardedObjectsHospice when Module1.bhsd() yields one.
 */
using System;

using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Autodesk.Revit.Proxy.DB
{
	internal class TableCellCombinedParameterDataProxy : IDisposable
	{
		protected unsafe global::TableCellCombinedParameterData* m_pOwnedObject;

		internal unsafe TableCellCombinedParameterDataProxy(TableCellCombinedParameterData* @object)
		{
			m_pOwnedObject = @object;
			// The field is set before this check, so a rejected null still leaves m_pOwnedObject
			// null and a later release finds nothing to do.
			if (@object == null)
			{
				string parameter = "object";
				var functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APITableDataProxy.cpp", 1702, "Autodesk::Revit::Proxy::DB::TableCellCombinedParameterDataProxy::TableCellCombinedParameterDataProxy");
				var ex = new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(functionId, parameter);
				throw ex;
			}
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
			TableCellCombinedParameterData* num;
			TableCellCombinedParameterData* num2;
			// A null field means the pointer was already released; every branch below ends by
			// clearing it, so a second call is a no-op.
			if (m_pOwnedObject != null)
			{
				if (disposing)
				{
					num2 = m_pOwnedObject;
					Module1.bmwd(num2);
					Module1.bmta(num2);
				}
				else if (Module1.bhsd() != null)
				{
					DiscardedObjectsHospice* obj = Module1.bhjk(Module1.bhsd());
					TableCellCombinedParameterData* m_pOwnedObject = this.m_pOwnedObject;
					Module1.bfwk(obj, m_pOwnedObject);
				}
				else if (Module1.bhpy())
				{
					num = m_pOwnedObject;
					if (num != null)
					{
						num2 = num;
						Module1.bmwd(num2);
						Module1.bmta(num2);
					}
				}
				m_pOwnedObject = null;
			}
		}

		protected unsafe TableCellCombinedParameterData* getValidObject()
		{
			TableCellCombinedParameterData* num = m_pOwnedObject;
			// A null pointer here can only mean the proxy was disposed or finalized, since the
			// constructor refuses null.
			if (num == null)
			{
				var functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\gensrc\APITableDataProxy.cpp", 1966, "Autodesk::Revit::Proxy::DB::TableCellCombinedParameterDataProxy::getValidObject");
				var text = "Cannot access disposed object of type TableCellCombinedParameterData.";
				var ex = new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(functionId, text);
				throw ex;
			}
			return num;
		}

		internal unsafe TableCellCombinedParameterData* getNativeObjectAsTableCellCombinedParameterData()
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
			// Holds the proxy reachable until disposal has finished, so the GC cannot treat it as
			// dead and run the finalizer part-way through.
			GC.KeepAlive(this);
		}
	}


}
