/*
 * Gives the ATF export options proxies their shared native access and disposal. A proxy either
 * owns a native object directly or reaches one through a weak reference. getValidObject prefers
 * the owned pointer, falls back to the weak reference, and throws when neither yields an object.
 * Disposal releases this level's resources and then disposes the weak reference in a finally,
 * after derived proxies have run their own steps.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
	internal partial class BIMExportOptionsProxy : IDisposable
	{
		protected readonly ATFBaseExportOptionsWeakRef m_wpRefObject;

		protected unsafe global::ATFBaseExportOptions* m_pOwnedObject;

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
				// Keeps the proxy reachable until the check finishes, so finalization cannot
				// release resources mid-call.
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

		protected unsafe global::ATFBaseExportOptions* getValidObject()
		{
			global::ATFBaseExportOptions* ptr;
			if (m_pOwnedObject != null)
			{
				ptr = m_pOwnedObject;
			}
			else
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			// Reached when nothing is owned and the weak reference resolves to null, meaning the
			// native object is no longer reachable.
			if (ptr == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIATFExportOptionsProxy.cpp", 133, "Autodesk::Revit::Proxy::DB::BIMExportOptionsProxy::getValidObject"), "Cannot access disposed object of type ATFBaseExportOptions.");
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe global::ATFBaseExportOptions* getNativeObjectAsATFBaseExportOptions()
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
				ReleaseUnmanagedResources(disposing: false);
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
