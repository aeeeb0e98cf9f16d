/*
 * Managed wrapper for a native ViewSheetSetUI object, which it holds either as an owned pointer or
 * through a ViewSheetSetUIWeakRef. Access goes through getValidObject, which returns the owned
 * pointer if set and otherwise asks the weak reference. If both are empty, it throws
 * InvalidObjectExceptionProxy with a message naming the type. Disposal runs Destruct, then
 * disposes the weak reference. The finalizer path only releases the owned object, deferring it to
 * a Module1 holder object when one exists.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.UI
{
	internal class ViewSheetSetUIProxy : IDisposable
	{
		protected readonly ViewSheetSetUIWeakRef m_wpRefObject;

		protected unsafe ViewSheetSetUI* m_pOwnedObject;

		private void Destruct()
		{
			ReleaseUnmanagedResources(disposing: true);
			GC.SuppressFinalize(this);
		}

		private void FinalizeNative()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// A null owned pointer means the object is not owned or is already released, so
			// nothing happens.
			if (m_pOwnedObject != null)
			{
				if (disposing)
				{
					ViewSheetSetUI* pOwnedObject = m_pOwnedObject;
					Module1.kqn(pOwnedObject);
					Module1.delete(pOwnedObject, 16uL);
				}
				else if (Module1.lcq() != null)
				{
					// The finalizer path never calls Module1.kqn directly while Module1.lcq
					// returns a holder; Module1.ipi receives the pointer instead.
					DiscardedObjectsHospice* wrapper = Module1.knm(Module1.lcq());
					ViewSheetSetUI* pOwnedObject = m_pOwnedObject;
					Module1.ipi(wrapper, pOwnedObject);
				}
				else if (Module1.lcp())
				{
					// This fallback frees the object only when Module1.lcp returns true.
					ViewSheetSetUI* pOwnedObject = m_pOwnedObject;
					if (pOwnedObject != null)
					{
						Module1.kqn(pOwnedObject);
						Module1.delete(pOwnedObject, 16uL);
					}
				}
				m_pOwnedObject = null;
			}
		}

		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// A proxy counts as valid if it owns its object or its weak reference still
				// reports valid.
				bool result = m_pOwnedObject != null || m_wpRefObject.isValid();
				GC.KeepAlive(this);
				return result;
			}
		}

		protected unsafe ViewSheetSetUI* getValidObject()
		{
			// For a proxy that owns nothing, getValidPtr runs the Module1 validation calls on both
			// the handle and the resolved pointer before it returns.
			ViewSheetSetUI* ptr = ((m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr());
			if (ptr == null)
			{
				string text = "Cannot access disposed object of type ViewSheetSetUI.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIViewSheetSetUIProxy.cpp", 91, "Autodesk::Revit::Proxy::UI::ViewSheetSetUIProxy::getValidObject"), text);
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe ViewSheetSetUI* getNativeObjectAsViewSheetSetUI()
		{
			return getValidObject();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					Destruct();
				}
				finally
				{
					// Disposing the weak reference comes last, after the owned object is released,
					// and runs even if that release throws.
					m_wpRefObject.Dispose();
				}
				return;
			}
			// With false, only the owned object is handled; the weak reference is left to its own
			// cleanup.
			ReleaseUnmanagedResources(disposing: false);
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
