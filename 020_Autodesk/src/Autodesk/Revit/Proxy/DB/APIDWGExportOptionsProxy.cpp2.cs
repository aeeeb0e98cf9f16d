/*
 * Gives SAT export options proxies native access and disposal. A directly owned pointer wins;
 * otherwise getValidObject asks the SAT weak reference, which checks and resolves its link, and
 * throws an invalid object exception if the result is null. Explicit disposal releases this level
 * and then disposes the weak reference, which frees the native weak pointer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
	internal partial class SATExportOptionsProxy : IDisposable
	{
		protected readonly SATExportOptionsWeakRef m_wpRefObject;

		protected unsafe global::SATExportOptions* m_pOwnedObject;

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

		protected unsafe global::SATExportOptions* getValidObject()
		{
			global::SATExportOptions* ptr;
			if (m_pOwnedObject != null)
			{
				ptr = m_pOwnedObject;
			}
			else
			{
				// Not owned: resolve through the weak reference, whose getValidPtr runs its own
				// checks before returning.
				ptr = m_wpRefObject.getValidPtr();
			}
			if (ptr == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDWGExportOptionsProxy.cpp", 1340, "Autodesk::Revit::Proxy::DB::SATExportOptionsProxy::getValidObject"), "Cannot access disposed object of type SATExportOptions.");
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe global::SATExportOptions* getNativeObjectAsSATExportOptions()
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
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				// The finalizer path does not touch the weak reference, since another managed
				// object may already be finalized at that point.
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
