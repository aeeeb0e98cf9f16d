/*
 * Provides base export options proxies with their shared native access and disposal. An owned
 * native pointer takes precedence; otherwise the object is reached through the weak reference, and
 * getValidObject throws if neither gives a pointer. Derived proxies run their release steps first
 * and chain up to this class, where the weak reference is disposed last.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
	internal partial class BaseExportOptionsProxy : IDisposable
	{
		protected readonly BaseExportOptionsWeakRef m_wpRefObject;

		protected unsafe global::BaseExportOptions* m_pOwnedObject;

		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = false;
				if (m_pOwnedObject != null)
				{
					result = true;
				}
				else
				{
					result = m_wpRefObject.isValid();
				}
				// Held alive so the proxy cannot be finalized while the weak reference is being
				// queried.
				GC.KeepAlive(this);
				return result;
			}
		}

		private void Destruct()
		{
			ReleaseUnmanagedResources(disposing: true);
			GC.SuppressFinalize(this);
		}

		private void FinalizeUnmanaged()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		protected unsafe global::BaseExportOptions* getValidObject()
		{
			global::BaseExportOptions* ptr;
			if (m_pOwnedObject != null)
			{
				ptr = m_pOwnedObject;
			}
			else
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			if (ptr == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDWGExportOptionsProxy.cpp", 542, "Autodesk::Revit::Proxy::DB::BaseExportOptionsProxy::getValidObject"), "Cannot access disposed object of type BaseExportOptions.");
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe global::BaseExportOptions* getNativeObjectAsBaseExportOptions()
		{
			return getValidObject();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					Destruct();
				}
				finally
				{
					// In a finally, so the weak reference is released even if this level's release
					// throws.
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				FinalizeUnmanaged();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
