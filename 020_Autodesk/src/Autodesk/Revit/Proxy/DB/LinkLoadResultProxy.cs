/*
 * Owns a pointer to a native LinkLoadResult, obtained in one of three ways: taken from the caller,
 * built from another proxy through Module1.bdzb(other), or built by Module1.bdzb(). Callers reach
 * it through getNativeObjectAsLinkLoadResult and getValidObject, which throw once the pointer is
 * null. Both Dispose overloads end in ReleaseUnmanagedResources, which frees or hands off the
 * object and clears the field.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{
	internal class LinkLoadResultProxy : IDisposable
	{
		[CLSCompliant(false)]
		protected unsafe LinkLoadResult* m_pOwnedObject;

		[CLSCompliant(false)]
		internal unsafe LinkLoadResultProxy(LinkLoadResult* @object)
		{
			m_pOwnedObject = @object;
			if (@object == null)
			{
				string text = "object";
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APILinkLoadResultsProxy.cpp", 35, "Autodesk::Revit::Proxy::DB::LinkLoadResultProxy::LinkLoadResultProxy"), text);
			}
		}

		internal unsafe LinkLoadResultProxy(LinkLoadResultProxy other)
		{
			// This proxy stores only the pointer that Module1.bdzb returns, so disposing it clears
			// this field and never touches the field of other.
			m_pOwnedObject = Module1.bdzb(other);
			GC.KeepAlive(this);
		}

		[CLSCompliant(false)]
		internal unsafe LinkLoadResultProxy()
		{
			m_pOwnedObject = Module1.bdzb();
			GC.KeepAlive(this);
		}

		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			LinkLoadResult* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					// Explicit dispose frees the object through Module1.bkjd and then
					// Module1.bkah.
					Module1.bkjd(ptr);
					Module1.bkah(ptr);
				}
				else if (Module1.bhsd() != null)
				{
					// From the finalizer, a non-null Module1.bhsd result hands the pointer to the
					// DiscardedObjectsHospice through Module1.beag. Otherwise it is freed only
					// when Module1.bhpy returns true.
					DiscardedObjectsHospice* discardedObjectsHospice = Module1.bhjk(Module1.bhsd());
					Module1.beag(discardedObjectsHospice, m_pOwnedObject);
				}
				else if (Module1.bhpy())
				{
					ptr = m_pOwnedObject;
					if (ptr != null)
					{
						Module1.bkjd(ptr);
						Module1.bkah(ptr);
					}
				}
				m_pOwnedObject = null;
			}
		}

		[CLSCompliant(false)]
		protected unsafe LinkLoadResult* getValidObject()
		{
			LinkLoadResult* ptr = m_pOwnedObject;
			if (ptr == null)
			{
				// Reached after release, because ReleaseUnmanagedResources leaves the field null.
				string text = "Cannot access disposed object of type LinkLoadResult.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APILinkLoadResultsProxy.cpp", 324, "Autodesk::Revit::Proxy::DB::LinkLoadResultProxy::getValidObject"), text);
			}
			return ptr;
		}

		[CLSCompliant(false)]
		internal unsafe LinkLoadResult* getNativeObjectAsLinkLoadResult()
		{
			return getValidObject();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				ReleaseUnmanagedResources(true);
				GC.SuppressFinalize(this);
			}
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
