/*
 * Owns a pointer to a native ExtendedPropertiesLinkData, either taken from the caller or created
 * by Module1.ayjx. Callers reach it through getNativeObjectAsExtendedPropertiesLinkData and
 * getValidObject, which throw once the pointer is cleared. Both Dispose overloads lead to
 * ReleaseUnmanagedResources. That method frees or hands off the native object and then nulls the
 * field, so a later release does nothing and later access throws.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.ExternalData;

namespace Autodesk.Revit.Proxy.DB.ExternalData
{
	internal class ExtendedPropertiesLinkDataProxy : IDisposable
	{
		[CLSCompliant(false)]
		protected unsafe ExtendedPropertiesLinkData* m_pOwnedObject;

		[CLSCompliant(false)]
		internal unsafe ExtendedPropertiesLinkDataProxy(ExtendedPropertiesLinkData* @object)
		{
			m_pOwnedObject = @object;
			// A null pointer is rejected with ArgumentNullExceptionProxy, and the parameter name
			// "object" is passed as its text.
			if (@object == null)
			{
				string text = "object";
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExtendedPropertiesLinkElementProxy.cpp", 343, "Autodesk::Revit::Proxy::DB::ExternalData::ExtendedPropertiesLinkDataProxy::ExtendedPropertiesLinkDataProxy"), text);
			}
		}

		[CLSCompliant(false)]
		internal unsafe ExtendedPropertiesLinkDataProxy()
		{
			m_pOwnedObject = Module1.ayjx();
			GC.KeepAlive(this);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ExtendedPropertiesLinkData* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					// Explicit dispose frees the object through Module1.bkak and then
					// Module1.bkag.
					Module1.bkak(ptr);
					Module1.bkag(ptr);
				}
				else if (Module1.bhsd() != null)
				{
					// On the finalizer path, a non-null Module1.bhsd result means the pointer is
					// passed, through Module1.ayqf, to the DiscardedObjectsHospice obtained from
					// it instead of being freed here.
					DiscardedObjectsHospice* discardedObjectsHospice = Module1.bhjk(Module1.bhsd());
					Module1.ayqf(discardedObjectsHospice, m_pOwnedObject);
				}
				else if (Module1.bhpy())
				{
					ptr = m_pOwnedObject;
					if (ptr != null)
					{
						Module1.bkak(ptr);
						Module1.bkag(ptr);
					}
				}
				m_pOwnedObject = null;
			}
		}

		[CLSCompliant(false)]
		protected unsafe ExtendedPropertiesLinkData* getValidObject()
		{
			ExtendedPropertiesLinkData* ptr = m_pOwnedObject;
			if (ptr == null)
			{
				string text = "Cannot access disposed object of type ExtendedPropertiesLinkData.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExtendedPropertiesLinkElementProxy.cpp", 549, "Autodesk::Revit::Proxy::DB::ExternalData::ExtendedPropertiesLinkDataProxy::getValidObject"), text);
			}
			return ptr;
		}

		[CLSCompliant(false)]
		internal unsafe ExtendedPropertiesLinkData* getNativeObjectAsExtendedPropertiesLinkData()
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
