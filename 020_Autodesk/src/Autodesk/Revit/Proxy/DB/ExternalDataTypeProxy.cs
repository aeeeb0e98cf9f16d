/*
 * Owns a pointer to a native ExternalDataType, either taken from the caller or created by
 * Module1.ayku from two Guids and a string dictionary. Callers reach it through
 * getNativeObjectAsExternalDataType and getValidObject, which throw InvalidObjectExceptionProxy
 * once the pointer is null. Both Dispose overloads lead to ReleaseUnmanagedResources. That method
 * frees or hands off the native object and clears the field, so a second release does nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalData;

namespace Autodesk.Revit.Proxy.DB
{
	internal class ExternalDataTypeProxy : IDisposable
	{
		[CLSCompliant(false)]
		protected unsafe ExternalDataType* m_pOwnedObject;

		[CLSCompliant(false)]
		internal unsafe ExternalDataTypeProxy(ExternalDataType* @object)
		{
			m_pOwnedObject = @object;
			if (@object == null)
			{
				string text = "object";
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalDataTypeProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::ExternalDataTypeProxy::ExternalDataTypeProxy"), text);
			}
		}

		internal unsafe ExternalDataTypeProxy(Guid id, Guid serverId, IDictionary<string, string> propertiesInfo)
		{
			// id, serverId and propertiesInfo are passed unchanged to Module1.ayku, and its result
			// becomes the owned pointer.
			m_pOwnedObject = Module1.ayku(id, serverId, propertiesInfo);
			GC.KeepAlive(this);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ExternalDataType* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					// Explicit dispose frees the object through Module1.bkhn and then
					// Module1.bkam.
					Module1.bkhn(ptr);
					Module1.bkam(ptr);
				}
				else if (Module1.bhsd() != null)
				{
					// From the finalizer, a non-null Module1.bhsd result sends the pointer through
					// Module1.ayqq to the DiscardedObjectsHospice from Module1.bhjk, rather than
					// freeing it here.
					DiscardedObjectsHospice* discardedObjectsHospice = Module1.bhjk(Module1.bhsd());
					Module1.ayqq(discardedObjectsHospice, m_pOwnedObject);
				}
				else if (Module1.bhpy())
				{
					ptr = m_pOwnedObject;
					if (ptr != null)
					{
						Module1.bkhn(ptr);
						Module1.bkam(ptr);
					}
				}
				m_pOwnedObject = null;
			}
		}

		[CLSCompliant(false)]
		protected unsafe ExternalDataType* getValidObject()
		{
			ExternalDataType* ptr = m_pOwnedObject;
			if (ptr == null)
			{
				string text = "Cannot access disposed object of type ExternalDataType.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalDataTypeProxy.cpp", 429, "Autodesk::Revit::Proxy::DB::ExternalDataTypeProxy::getValidObject"), text);
			}
			return ptr;
		}

		[CLSCompliant(false)]
		internal unsafe ExternalDataType* getNativeObjectAsExternalDataType()
		{
			return getValidObject();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				ReleaseUnmanagedResources(true);
				GC.SuppressFinalize(this);
				return;
			}
			ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
