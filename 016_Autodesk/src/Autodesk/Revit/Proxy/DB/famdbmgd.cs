/*
 * Wraps native objects for managed callers through proxy classes that either own a native pointer
 * outright or reach it through a weak-pointer handle. Each class tears down in two steps.
 * Dispose(true) runs the explicit path, which destroys and frees the owned object and then
 * disposes the handle. Dispose(false) hands the owned object to a discarded-objects hospice when a
 * hospice owner exists, or frees it only when shims may be discarded. getValidObject prefers the
 * owned pointer, falls back to the handle, and throws an invalid-object exception rather than
 * return null. The filter proxies hold no native pointer and only chain disposal to their base.
 * The closing types are assembly marker attributes and exceptions that format a primary and a
 * nested exception together.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Owns no native pointer itself; ReleaseUnmanagedResources is empty and exists only as an
	/// override point, so the real release happens in the base class.
	/// </summary>
	internal class ElementStructuralTypeFilterProxy : ElementQuickFilterProxy
	{
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
		/// <summary>
		/// The return inside try still runs the finally, so base.Dispose(true) is called after
		/// OnDestruct. On the other path OnFinalize runs and then base.Dispose(false). In both
		/// cases the base class gets its turn even if the local release throws.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					OnDestruct();
					return;
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			try
			{
				OnFinalize();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Same empty-release disposal shape as the structural type filter, also over a quick-filter
	/// base.
	/// </summary>
	internal class FamilySymbolFilterProxy : ElementQuickFilterProxy
	{
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					OnDestruct();
					return;
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			try
			{
				OnFinalize();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Same empty-release disposal shape, but chained to a slow-filter base rather than a
	/// quick-filter one.
	/// </summary>
	internal class FamilyInstanceFilterProxy : ElementSlowFilterProxy
	{
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					OnDestruct();
					return;
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			try
			{
				OnFinalize();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Same empty-release disposal shape over a slow-filter base; all native cleanup is left to the
	/// base class.
	/// </summary>
	internal class StructuralInstanceUsageFilterProxy : ElementSlowFilterProxy
	{
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					OnDestruct();
					return;
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			try
			{
				OnFinalize();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// Same empty-release disposal shape over a slow-filter base.
	/// </summary>
	internal class StructuralMaterialTypeFilterProxy : ElementSlowFilterProxy
	{
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					OnDestruct();
					return;
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			try
			{
				OnFinalize();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
namespace Autodesk.Revit
{
	/// <summary>
	/// Holds one native weak pointer and frees it at most once. deleteWeakPointer clears the field,
	/// so a later Dispose or finalizer call finds null and does nothing.
	/// </summary>
	internal class WeakPointerHandle : IDisposable
	{
		private unsafe ColumnAttachmentWeakPtr* m_weakPtr;
		private void OnDestruct()
		{
			deleteWeakPointer();
		}
		private void OnFinalize()
		{
			deleteWeakPointer();
		}
		private unsafe void deleteWeakPointer()
		{
			try
			{
				if (m_weakPtr != null)
				{
					Module1.DeleteWeakPtr(m_weakPtr, 1u);
				}
			}
			finally
			{
				// Clearing the field in finally leaves it null even if DeleteWeakPtr throws, so no
				// later call retries the delete on the same pointer.
				m_weakPtr = null;
			}
		}
		/// <summary>
		/// Both branches release the weak pointer in the same way. Only the owning proxies treat
		/// the disposing and non-disposing cases differently.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}
		/// <summary>
		/// Releases, then suppresses finalization. KeepAlive keeps this object reachable until the
		/// native release has returned, so the collector cannot finalize it mid-call.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Backed either by m_pOwnedObject, which this proxy owns and must free, or by m_wpRefObject, a
	/// weak reference to a native object held elsewhere. Every accessor checks the owned pointer
	/// first.
	/// </summary>
	internal class ColumnAttachmentProxy : IDisposable
	{
		protected readonly WeakPointerHandle m_wpRefObject;
		protected unsafe global::ColumnAttachment* m_pOwnedObject;
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// When disposing, the owned object is destroyed and freed at once. Otherwise it is passed
		/// to the hospice when a hospice owner exists, or destroyed and freed only when
		/// mnetAbleToDiscardShims returns true. If neither holds, the native object is not touched.
		/// The field is nulled on every path, so a second call finds null and returns.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::ColumnAttachment* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					global::ColumnAttachment* ptr2 = ptr;
					// DestroyColumnAttachment gets the pointer before delete frees the memory it
					// points at; swapping the two would hand it freed memory.
					Module1.DestroyColumnAttachment(ptr2);
					Module1.delete((void*)ptr2);
				}
				else if (Module1.GetHospiceOwner() != null)
				{
					// The hospice is looked up from the current owner on each call, not cached, so
					// the one in use at release time receives the object.
					DiscardedObjectsHospice* ptr3 = Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner());
					global::ColumnAttachment* ptr4 = m_pOwnedObject;
					Module1.DiscardColumnAttachment(ptr3, ptr4);
				}
				else if (Module1.mnetAbleToDiscardShims())
				{
					// Re-reads the field before freeing, so a pointer that is already null is
					// skipped.
					ptr = m_pOwnedObject;
					if (ptr != null)
					{
						Module1.DestroyColumnAttachment(ptr);
						Module1.delete((void*)ptr);
					}
				}
				m_pOwnedObject = null;
			}
		}
		/// <summary>
		/// True whenever an owned object is held. Otherwise the result is whatever the weak handle
		/// reports, so a proxy over a native object owned elsewhere can turn invalid without being
		/// disposed.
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
		/// Tries the owned pointer, then the weak handle's pointer. If both give null it throws
		/// InvalidObjectExceptionProxy with a disposed-object message, so callers never receive a
		/// null native pointer.
		/// </summary>
		protected unsafe global::ColumnAttachment* getValidObject()
		{
			global::ColumnAttachment* ptr = m_pOwnedObject;
			global::ColumnAttachment* ptr2;
			if (ptr != null)
			{
				ptr2 = ptr;
			}
			else
			{
				ptr2 = m_wpRefObject.getValidPtr();
			}
			if (ptr2 == null)
			{
				string text = "Cannot access disposed object of type ColumnAttachment.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APIColumnAttachmentProxy.cpp", 345, "Autodesk::Revit::Proxy::DB::ColumnAttachmentProxy::getValidObject"), text);
			}
			GC.KeepAlive(this);
			return ptr2;
		}
		/// <summary>
		/// Internal route for other proxies to the native object, with the same validity check and
		/// the same exception.
		/// </summary>
		internal unsafe global::ColumnAttachment* getNativeObjectAsColumnAttachment()
		{
			return getValidObject();
		}
		/// <summary>
		/// The disposing path releases the owned object and then disposes the handle in finally, so
		/// the weak pointer is freed even if the release throws. The other path releases only the
		/// owned object and leaves the handle alone.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					OnDestruct();
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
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
namespace Autodesk.Revit
{
	/// <summary>
	/// Same single-release weak-pointer holder as WeakPointerHandle, plus getValidPtr to resolve
	/// the pointer.
	/// </summary>
	internal class FamilyPointLocationHandle : IDisposable
	{
		private unsafe FamilyPointLocationWeakPtr* m_weakPtr;
		private void OnDestruct()
		{
			deleteWeakPointer();
		}
		private void OnFinalize()
		{
			deleteWeakPointer();
		}
		/// <summary>
		/// Passes the weak pointer to a validation call, resolves it to the shared native pointer,
		/// then passes that pointer to a second validation call before returning it. KeepAlive
		/// holds this handle reachable until the resolved pointer has been read.
		/// </summary>
		internal unsafe FamilyPointLocation* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			FamilyPointLocation* ptr = (FamilyPointLocation*)Module1.getSharedPtr((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)ptr);
			GC.KeepAlive(this);
			return ptr;
		}
		private unsafe void deleteWeakPointer()
		{
			try
			{
				if (m_weakPtr != null)
				{
					Module1.DeleteWeakPtr(m_weakPtr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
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
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Same owned-or-weak scheme as ColumnAttachmentProxy, but it derives from APIObjectProxy, so
	/// Dispose must also chain to the base class.
	/// </summary>
	internal class FamilyPointLocationProxy : APIObjectProxy
	{
		protected readonly FamilyPointLocationHandle m_wpRefObject;
		protected unsafe global::FamilyPointLocation* m_pOwnedObject;
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::FamilyPointLocation* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					global::FamilyPointLocation* ptr2 = ptr;
					Module1.DestroyFamilyPointLocation(ptr2);
					Module1.delete((void*)ptr2, 120uL);
				}
				else if (Module1.GetHospiceOwner() != null)
				{
					DiscardedObjectsHospice* ptr3 = Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner());
					global::FamilyPointLocation* ptr4 = m_pOwnedObject;
					Module1.DiscardFamilyPointLocation(ptr3, ptr4);
				}
				else if (Module1.mnetAbleToDiscardShims())
				{
					ptr = m_pOwnedObject;
					if (ptr != null)
					{
						Module1.DestroyFamilyPointLocation(ptr);
						Module1.delete((void*)ptr, 120uL);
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
		protected unsafe global::FamilyPointLocation* getValidObject()
		{
			global::FamilyPointLocation* ptr = m_pOwnedObject;
			global::FamilyPointLocation* ptr2;
			if (ptr != null)
			{
				ptr2 = ptr;
			}
			else
			{
				ptr2 = m_wpRefObject.getValidPtr();
			}
			if (ptr2 == null)
			{
				string text = "Cannot access disposed object of type FamilyPointLocation.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APIFamilyPointLocationProxy.cpp", 111, "Autodesk::Revit::Proxy::DB::FamilyPointLocationProxy::getValidObject"), text);
			}
			GC.KeepAlive(this);
			return ptr2;
		}
		internal unsafe global::FamilyPointLocation* getNativeObjectAsFamilyPointLocation()
		{
			return getValidObject();
		}
		/// <summary>
		/// The disposing path nests three steps: OnDestruct, then base.Dispose, then disposing the
		/// handle. Each later step sits in a finally, so a throw in one step does not skip the
		/// next. The other path runs OnFinalize and then base.Dispose(false), and does not touch
		/// the handle.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					OnDestruct();
				}
				finally
				{
					try
					{
						base.Dispose(disposing);
					}
					finally
					{
						m_wpRefObject.Dispose();
					}
				}
			}
			else
			{
				try
				{
					OnFinalize();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
		}
	}
}
namespace Autodesk.Revit
{
	/// <summary>
	/// Same single-release weak-pointer holder as WeakPointerHandle, here for structural sections.
	/// </summary>
	internal class StructuralSectionHandle : IDisposable
	{
		private unsafe StructuralSectionWeakPtr* m_weakPtr;
		private void OnDestruct()
		{
			deleteWeakPointer();
		}
		private void OnFinalize()
		{
			deleteWeakPointer();
		}
		private unsafe void deleteWeakPointer()
		{
			try
			{
				if (m_weakPtr != null)
				{
					Module1.DeleteWeakPtr(m_weakPtr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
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
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
	internal partial class StructuralSectionProxy : IDisposable
	{
		/// <summary>
		/// Used only when m_pOwnedObject is null; IsValidObject and getValidObject both consult it
		/// second.
		/// </summary>
		protected readonly StructuralSectionHandle m_wpRefObject;
		protected unsafe global::StructuralSection* m_pOwnedObject;
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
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
		protected unsafe global::StructuralSection* getValidObject()
		{
			global::StructuralSection* ptr = m_pOwnedObject;
			global::StructuralSection* ptr2;
			if (ptr != null)
			{
				ptr2 = ptr;
			}
			else
			{
				ptr2 = m_wpRefObject.getValidPtr();
			}
			if (ptr2 == null)
			{
				string text = "Cannot access disposed object of type StructuralSection.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APIStructuralSectionProxy.cpp", 729, "Autodesk::Revit::Proxy::DB::Structure::StructuralSections::StructuralSectionProxy::getValidObject"), text);
			}
			GC.KeepAlive(this);
			return ptr2;
		}
		internal unsafe global::StructuralSection* getNativeObjectAsStructuralSection()
		{
			return getValidObject();
		}
		/// <summary>
		/// Disposes the handle in finally after the owned object is released, so the weak pointer
		/// is freed even if that release throws. The non-disposing path releases only the owned
		/// object.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					OnDestruct();
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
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
namespace Autodesk.Revit
{
	internal class StructuralSectionAnalysisParamsHandle : IDisposable
	{
		private unsafe StructuralSectionAnalysisParamsWeakPtr* m_weakPtr;
		/// <summary>
		/// Starts with no weak pointer, so deleteWeakPointer has nothing to free until one is
		/// assigned.
		/// </summary>
		internal unsafe StructuralSectionAnalysisParamsHandle()
		{
			m_weakPtr = null;
		}
		private void OnDestruct()
		{
			deleteWeakPointer();
		}
		private void OnFinalize()
		{
			deleteWeakPointer();
		}
		private unsafe void deleteWeakPointer()
		{
			try
			{
				if (m_weakPtr != null)
				{
					Module1.DeleteWeakPtr(m_weakPtr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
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
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
	internal partial class StructuralSectionAnalysisParamsProxy : IDisposable
	{
		/// <summary>
		/// Fallback reference checked only after the owned pointer is found to be null.
		/// </summary>
		protected readonly StructuralSectionAnalysisParamsHandle m_wpRefObject;
		protected unsafe global::StructuralSectionAnalysisParams* m_pOwnedObject;
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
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
		/// Same resolution order as the other proxies: owned pointer, then handle, otherwise throw.
		/// </summary>
		protected unsafe global::StructuralSectionAnalysisParams* getValidObject()
		{
			global::StructuralSectionAnalysisParams* ptr = m_pOwnedObject;
			global::StructuralSectionAnalysisParams* ptr2;
			if (ptr != null)
			{
				ptr2 = ptr;
			}
			else
			{
				ptr2 = m_wpRefObject.getValidPtr();
			}
			if (ptr2 == null)
			{
				string text = "Cannot access disposed object of type StructuralSectionAnalysisParams.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APIStructuralSectionProxy.cpp", 1383, "Autodesk::Revit::Proxy::DB::Structure::StructuralSections::StructuralSectionAnalysisParamsProxy::getValidObject"), text);
			}
			GC.KeepAlive(this);
			return ptr2;
		}
		internal unsafe global::StructuralSectionAnalysisParams* getNativeObjectAsStructuralSectionAnalysisParams()
		{
			return getValidObject();
		}
		/// <summary>
		/// Same two-path disposal as StructuralSectionProxy: the handle is disposed only on the
		/// disposing path.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					OnDestruct();
				}
				finally
				{
					m_wpRefObject.Dispose();
				}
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
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Adds no native state; the empty release plus the chained base.Dispose calls leave all
	/// cleanup to the connector-info base.
	/// </summary>
	internal class MEPFamilyConnectorInfoProxy : MEPConnectorInfoProxy
	{
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					OnDestruct();
					return;
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			try
			{
				OnFinalize();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Owned-only proxy with no weak handle, so it has no weak fallback and no IsValidObject.
	/// </summary>
	internal class SweptProfileProxy : IDisposable
	{
		protected unsafe global::SweptProfile* m_pOwnedObject;
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::SweptProfile* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					global::SweptProfile* ptr2 = ptr;
					Module1.DestroySweptProfile(ptr2);
					Module1.delete((void*)ptr2, 32uL);
				}
				else if (Module1.GetHospiceOwner() != null)
				{
					DiscardedObjectsHospice* ptr3 = Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner());
					global::SweptProfile* ptr4 = m_pOwnedObject;
					Module1.DiscardSweptProfile(ptr3, ptr4);
				}
				else if (Module1.mnetAbleToDiscardShims())
				{
					ptr = m_pOwnedObject;
					if (ptr != null)
					{
						Module1.DestroySweptProfile(ptr);
						Module1.delete((void*)ptr, 32uL);
					}
				}
				m_pOwnedObject = null;
			}
		}
		/// <summary>
		/// With no weak fallback, a released or never-set pointer always throws here.
		/// </summary>
		protected unsafe global::SweptProfile* getValidObject()
		{
			global::SweptProfile* ptr = m_pOwnedObject;
			if (ptr == null)
			{
				string text = "Cannot access disposed object of type SweptProfile.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APISweptProfileProxy.cpp", 140, "Autodesk::Revit::Proxy::DB::SweptProfileProxy::getValidObject"), text);
			}
			return ptr;
		}
		internal unsafe global::SweptProfile* getNativeObjectAsSweptProfile()
		{
			return getValidObject();
		}
		/// <summary>
		/// Both paths call ReleaseUnmanagedResources directly, and its nulling of the field keeps
		/// repeated calls harmless.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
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
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Owned-only proxy for tag-by-example options. It is built from an existing native pointer or
	/// from flag values.
	/// </summary>
	internal class TagByExampleOptionsProxy : IDisposable
	{
		protected unsafe global::TagByExampleOptions* m_pOwnedObject;
		/// <summary>
		/// Stores the pointer before checking it, so a null argument leaves the field null and
		/// throws ArgumentNullExceptionProxy.
		/// </summary>
		internal unsafe TagByExampleOptionsProxy(global::TagByExampleOptions* obj)
		{
			m_pOwnedObject = obj;
			if (obj == null)
			{
				string text = "object";
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APITagByExampleOptionsProxy.cpp", 23, "Autodesk::Revit::Proxy::DB::TagByExampleOptionsProxy::TagByExampleOptionsProxy"), text);
			}
		}
		/// <summary>
		/// Creates a new native options object from the three match flags; this proxy owns the
		/// result and frees it on release.
		/// </summary>
		internal unsafe TagByExampleOptionsProxy([MarshalAs(UnmanagedType.U1)] bool matchTagOrientation, [MarshalAs(UnmanagedType.U1)] bool matchHostFlipMirror, [MarshalAs(UnmanagedType.U1)] bool matchHostRotation)
		{
			m_pOwnedObject = Module1.NewTagByExampleOptions(matchTagOrientation, matchHostFlipMirror, matchHostRotation);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Creates a native options object with whatever defaults the parameterless native factory
		/// applies.
		/// </summary>
		internal unsafe TagByExampleOptionsProxy()
		{
			m_pOwnedObject = Module1.NewTagByExampleOptions();
			GC.KeepAlive(this);
		}
		private void OnDestruct()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize(this);
		}
		private void OnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// Unlike the other owned proxies, there is no separate destroy call; the object is freed
		/// with delete directly. The non-disposing path still prefers the hospice and frees
		/// directly only when shims can be discarded.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::TagByExampleOptions* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					Module1.delete((void*)ptr, 3uL);
				}
				else if (Module1.GetHospiceOwner() != null)
				{
					Module1.DiscardTagByExampleOptions(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceOwner()), m_pOwnedObject);
				}
				else if (Module1.mnetAbleToDiscardShims())
				{
					Module1.delete((void*)m_pOwnedObject, 3uL);
				}
				m_pOwnedObject = null;
			}
		}
		protected unsafe global::TagByExampleOptions* getValidObject()
		{
			global::TagByExampleOptions* ptr = m_pOwnedObject;
			if (ptr == null)
			{
				string text = "Cannot access disposed object of type TagByExampleOptions.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\gensrc\\APITagByExampleOptionsProxy.cpp", 206, "Autodesk::Revit::Proxy::DB::TagByExampleOptionsProxy::getValidObject"), text);
			}
			return ptr;
		}
		internal unsafe global::TagByExampleOptions* getNativeObjectAsTagByExampleOptions()
		{
			return getValidObject();
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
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
namespace vc.cppcli.attributes.am
{
	/// <summary>
	/// Marker attribute that may appear several times per assembly. The constructor stores nothing,
	/// so the name survives only as the constructor argument recorded in metadata.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
namespace vc.cppcli.attributes.ae
{
	/// <summary>
	/// Same marker attribute in a separate namespace, so the identical class names do not collide.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
namespace vc.cppcli.attributes.ap
{
	/// <summary>
	/// Third copy of the marker attribute, again kept apart only by namespace.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		public CppInlineNamespaceAttribute(string name)
		{
		}
	}
}
namespace b
{
	/// <summary>
	/// Serializable exception that only forwards its constructors to System.Exception. The
	/// protected constructor is the one serialization uses to rebuild an instance.
	/// </summary>
	[Serializable]
	internal class Exception : System.Exception
	{
		protected Exception(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public Exception(string message, System.Exception innerException) : base(message, innerException)
		{
		}
		public Exception(string message) : base(message)
		{
		}
	}
}
namespace b
{
	/// <summary>
	/// Derives from System.Exception directly, not from the Exception class above, so a catch for
	/// one type does not catch the other.
	/// </summary>
	[Serializable]
	internal class ModuleLoadException : System.Exception
	{
		/// <summary>
		/// Text for reporting a second failure that happened while a module-load failure was
		/// already being handled.
		/// </summary>
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
		protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException)
		{
		}
		public ModuleLoadException(string message) : base(message)
		{
		}
	}
}
namespace b
{
	/// <summary>
	/// Carries a second exception alongside InnerException. GetObjectData writes it under the key
	/// NestedException and the protected constructor reads it back under the same key, so the two
	/// must stay in step.
	/// </summary>
	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// Slots: {0} exception type, {1} message, {2} inner exception text, {3} nested exception
		/// text, each inside its own start and end markers.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
		private System.Exception nestedException;
		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// SerializationInfo.GetValue throws when the key is absent, so data saved without
			// NestedException cannot be deserialized here.
			NestedException = (System.Exception)info.GetValue("NestedException", typeof(System.Exception));
			GC.KeepAlive(this);
		}
		public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException)
		{
			NestedException = nestedException;
		}
		public System.Exception NestedException
		{
			get
			{
				return nestedException;
			}
			set
			{
				nestedException = value;
			}
		}
		/// <summary>
		/// Replaces every null part with an empty string before formatting. For example, with no
		/// inner and no nested exception, the output still has both marker blocks, just empty
		/// between their lines.
		/// </summary>
		public override string ToString()
		{
			string text;
			if (InnerException != null)
			{
				text = InnerException.ToString();
			}
			else
			{
				text = string.Empty;
			}
			string text2;
			if (NestedException != null)
			{
				text2 = NestedException.ToString();
			}
			else
			{
				text2 = string.Empty;
			}
			object[] array = new object[4];
			array[0] = GetType();
			string text3;
			if (Message != null)
			{
				text3 = Message;
			}
			else
			{
				text3 = string.Empty;
			}
			array[1] = text3;
			string text4;
			if (text != null)
			{
				text4 = text;
			}
			else
			{
				text4 = string.Empty;
			}
			array[2] = text4;
			string text5;
			if (text2 != null)
			{
				text5 = text2;
			}
			else
			{
				text5 = string.Empty;
			}
			array[3] = text5;
			string result = string.Format(formatString, array);
			GC.KeepAlive(this);
			return result;
		}
		/// <summary>
		/// Lets the base class save its fields first, then adds the nested exception under the key
		/// the deserialization constructor expects.
		/// </summary>
		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("NestedException", NestedException, typeof(System.Exception));
			GC.KeepAlive(this);
		}
	}
}
