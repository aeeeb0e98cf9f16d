/*
 * Wraps native objects in disposable managed proxies and keeps small link objects that refer to
 * native objects without owning them. Most proxies hold either an owned native pointer or a
 * weak-reference object. Their getValidObject prefers the owned pointer, falls back to resolving
 * the link, and throws InvalidObjectExceptionProxy when neither yields an object. Release with
 * disposing true destroys and frees the owned object at once and then disposes the weak reference.
 * The finalizer-style path instead hands the object to a DiscardedObjectsHospice when a holder
 * exists, or destroys it only if Module1.CanReleaseDirectly allows. The bridge-creator classes
 * register an instance of themselves in MapOfBridgeCreators, keyed by an interface type, when
 * create() runs.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Managed handle to a native GenericRepo. The object is either owned through m_pOwnedObject or
	/// reached through m_wpRefObject, and every native access goes through getValidObject.
	/// </summary>
	internal class GenericRepoProxy: IDisposable
	{
		/// <summary>
		/// Non-owning route to the native object, consulted only while m_pOwnedObject is null; it
		/// is disposed together with the proxy on the Dispose(true) path.
		/// </summary>
		protected readonly global::Autodesk.Revit.WeakPointerHandle m_wpRefObject;
		/// <summary>
		/// Native object this proxy must release; null once released, or when the proxy only refers
		/// to an object through m_wpRefObject.
		/// </summary>
		protected unsafe global::GenericRepo* m_pOwnedObject;
		/// <summary>
		/// Deterministic release: frees the owned object immediately, then suppresses finalization
		/// because nothing is left for a finalizer to do.
		/// </summary>
		void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize((object)this);
		}
		/// <summary>
		/// Finalizer-side release, which takes only the disposing=false branch of
		/// ReleaseUnmanagedResources.
		/// </summary>
		void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// With disposing true, the owned object is destroyed and freed right away. With false, it
		/// is passed to DiscardGenericRepo together with the hospice when GetHospiceHolder returns
		/// a holder; otherwise it is destroyed and freed only if CanReleaseDirectly returns true.
		/// The field is cleared in every branch, so a second call finds null and does nothing.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::GenericRepo* ptr, ptr2;
			global::GenericRepo* ptr3 = m_pOwnedObject;
			if (ptr3 != null)
			{
				if (disposing)
				{
					ptr2 = ptr3;
					global::Module1.DestroyGenericRepo(ptr2);
					global::Module1.FreeGenericRepo((void*)ptr2);
				}
				else if (global::Module1.GetHospiceHolder() != null)
				{
					// The hospice is looked up from the holder on each call rather than cached, so
					// the holder that is current at release time is the one used.
					global::DiscardedObjectsHospice* val = global::Module1.GetHospice(global::Module1.GetHospiceHolder());
					global::GenericRepo* ptr4 = m_pOwnedObject;
					global::Module1.DiscardGenericRepo(val, ptr4);
				}
				else if (global::Module1.CanReleaseDirectly())
				{
					ptr = m_pOwnedObject;
					if (ptr != null)
					{
						global::Module1.DestroyGenericRepo(ptr);
						global::Module1.FreeGenericRepo((void*)ptr);
					}
				}
				// Clearing the pointer makes IsValidObject and getValidObject fall back to
				// m_wpRefObject from now on.
				m_pOwnedObject = (global::GenericRepo*)0;
			}
		}
		/// <summary>
		/// True whenever an owned pointer is held; otherwise the result is whatever
		/// m_wpRefObject.isValid reports.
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
				// GC.KeepAlive keeps the proxy reachable until the check has finished, so a
				// finalizer cannot clear m_pOwnedObject partway through the getter.
				GC.KeepAlive((object)this);
				return result;
			}
		}
		/// <summary>
		/// Resolves the native pointer for members that need it. The owned pointer wins; otherwise
		/// the weak handle is asked for a live pointer. A null result, for example after disposal
		/// cleared m_pOwnedObject and the link yields nothing, throws InvalidObjectExceptionProxy
		/// instead of returning null.
		/// </summary>
		protected unsafe global::GenericRepo* getValidObject()
		{
			global::GenericRepo* ptr;
			global::GenericRepo* ptr2 = m_pOwnedObject;
			if (ptr2 != null)
			{
				ptr = ptr2;
			}
			else
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			if (ptr == (global::GenericRepo*)0)
			{
				string message = "Cannot access disposed object of type GenericRepo.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIAppInfoElementsAssociationsProxy.cpp", 306, "Autodesk::Revit::Proxy::DB::GenericRepoProxy::getValidObject"), message);
			}
			// Holds the proxy alive until the pointer has been obtained, so finalization cannot
			// release the owned object between the read and the return.
			GC.KeepAlive((object)this);
			return ptr;
		}
		/// <summary>
		/// Accessor for other wrappers; it adds nothing to getValidObject, so it throws the same
		/// exception on a released object.
		/// </summary>
		internal unsafe global::GenericRepo* getNativeObjectAsGenericRepo()
		{
			return getValidObject();
		}
		/// <summary>
		/// When A_0 is true, the owned object is released and finalization suppressed, and the
		/// finally block disposes the weak handle even if that release throws; the return inside
		/// try still runs the finally. When A_0 is false, only the unmanaged release runs and the
		/// weak handle is left alone.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					ReleaseOnDispose();
					return;
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// Public entry point. The second SuppressFinalize call has no further effect, and
		/// KeepAlive holds the proxy until disposal has completed.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
namespace Autodesk.Revit
{
	/// <summary>
	/// Holds only a GenericRepoNativeLink block that refers to an object; disposing it destroys
	/// that link.
	/// </summary>
	internal class GenericRepoWeakRef: IDisposable
	{
		/// <summary>
		/// Null before any link exists and after deleteWeakPointer has run.
		/// </summary>
		private unsafe global::GenericRepoNativeLink* m_weakPtr;
		/// <summary>
		/// Both release paths do the same work: they delete the link.
		/// </summary>
		void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}
		void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}
		/// <summary>
		/// Destroys the link through DestructCgiObject, passing 1u and ignoring the returned value.
		/// The finally block clears m_weakPtr even if that call throws, so a later call sees null
		/// and does not destroy the same link again.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				global::GenericRepoNativeLink* ptr = m_weakPtr;
				if (ptr != null)
				{
					IntPtr value = (IntPtr)global::Module1.DestructCgiObject(ptr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}
		/// <summary>
		/// Both branches only delete the link, so the flag changes nothing here.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}
		public void Dispose()
		{
			// Deletes the link and suppresses finalization; KeepAlive holds the object until this
			// has finished.
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Same owned-or-linked scheme as GenericRepoProxy, applied to a native
	/// AppInfoElementsAssociations, with a GenericRepoWeakRef as the non-owning route.
	/// </summary>
	internal class GenericRepoLocalStorageProxy: IDisposable
	{
		/// <summary>
		/// Consulted only while m_pOwnedObject is null, and disposed in the finally of
		/// Dispose(true).
		/// </summary>
		protected readonly global::Autodesk.Revit.GenericRepoWeakRef m_wpRefObject;
		protected unsafe global::AppInfoElementsAssociations* m_pOwnedObject;
		void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize((object)this);
		}
		void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// Follows the same three-way decision as GenericRepoProxy, using the
		/// AppInfoElementsAssociations destroy, free and discard calls; the pointer is cleared in
		/// every branch.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::AppInfoElementsAssociations* ptr, ptr2;
			global::AppInfoElementsAssociations* ptr3 = m_pOwnedObject;
			if (ptr3 != null)
			{
				if (disposing)
				{
					ptr2 = ptr3;
					global::Module1.DestroyAppInfoElementsAssociations(ptr2);
					global::Module1.FreeAppInfoElementsAssociations((void*)ptr2);
				}
				else if (global::Module1.GetHospiceHolder() != null)
				{
					global::DiscardedObjectsHospice* val = global::Module1.GetHospice(global::Module1.GetHospiceHolder());
					global::AppInfoElementsAssociations* ptr4 = m_pOwnedObject;
					global::Module1.DiscardAppInfoElementsAssociations(val, ptr4);
				}
				else if (global::Module1.CanReleaseDirectly())
				{
					ptr = m_pOwnedObject;
					if (ptr != null)
					{
						global::Module1.DestroyAppInfoElementsAssociations(ptr);
						global::Module1.FreeAppInfoElementsAssociations((void*)ptr);
					}
				}
				m_pOwnedObject = (global::AppInfoElementsAssociations*)0;
			}
		}
		/// <summary>
		/// Owned pointer means valid; otherwise validity is delegated to the weak reference.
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
				GC.KeepAlive((object)this);
				return result;
			}
		}
		/// <summary>
		/// Owned pointer first, weak link second. A null from both throws
		/// InvalidObjectExceptionProxy naming AppInfoElementsAssociations.
		/// </summary>
		protected unsafe global::AppInfoElementsAssociations* getValidObject()
		{
			global::AppInfoElementsAssociations* ptr;
			global::AppInfoElementsAssociations* ptr2 = m_pOwnedObject;
			if (ptr2 != null)
			{
				ptr = ptr2;
			}
			else
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			if (ptr == (global::AppInfoElementsAssociations*)0)
			{
				string message = "Cannot access disposed object of type AppInfoElementsAssociations.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIAppInfoElementsAssociationsProxy.cpp", 475, "Autodesk::Revit::Proxy::DB::GenericRepoLocalStorageProxy::getValidObject"), message);
			}
			GC.KeepAlive((object)this);
			return ptr;
		}
		internal unsafe global::AppInfoElementsAssociations* getNativeObjectAsAppInfoElementsAssociations()
		{
			return getValidObject();
		}
		/// <summary>
		/// The weak reference is disposed only on the true path, in a finally, so it is released
		/// even if releasing the owned object throws.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					ReleaseOnDispose();
					return;
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			ReleaseUnmanagedResources(false);
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
namespace Autodesk.Revit.Proxy.UI.Events
{
	/// <summary>
	/// Adds no native state of its own: the event-args pointer is cast to RevitAPIPreEventArgs* and
	/// kept by the base proxy.
	/// </summary>
	internal class ApplicationClosingEventArgsProxy: Autodesk.Revit.Proxy.DB.Events.RevitAPIPreEventArgsProxy
	{
		/// <summary>
		/// owned is forwarded unchanged, so the base decides whether the native event-args object
		/// is released together with this proxy.
		/// </summary>
		internal unsafe ApplicationClosingEventArgsProxy(ApplicationClosingEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
			: base((RevitAPIPreEventArgs*)@object, owned)
		{
		}
		/// <summary>
		/// Leaves the ownership choice to the one-argument base constructor.
		/// </summary>
		internal unsafe ApplicationClosingEventArgsProxy(ApplicationClosingEventArgs* @object)
			: base((RevitAPIPreEventArgs*)@object)
		{
		}
		void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize((object)this);
		}
		void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// Empty because this class holds nothing beyond what the base releases; the release steps
		/// here only suppress finalization before the base runs.
		/// </summary>
		internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
		/// <summary>
		/// Runs this class's release first and the base's in a finally, so the base is disposed
		/// with the same flag even if the derived step throws. On the true path the return inside
		/// try still runs the finally.
		/// </summary>
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					ReleaseOnDispose();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			try
			{
				ReleaseOnFinalize();
			}
			finally
			{
				base.Dispose(false);
			}
		}
	}
}
namespace Autodesk.Revit
{
	/// <summary>
	/// Holds a FailureDefinitionRegistryLink and resolves the native FailureDefinitionRegistry it
	/// targets on demand.
	/// </summary>
	internal class FailureRegistryWeakRef: IDisposable
	{
		private unsafe global::FailureDefinitionRegistryLink* m_weakPtr;
		void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}
		void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}
		/// <summary>
		/// The finally clears m_weakPtr whether or not DestructCgjObject throws, so the link is
		/// destroyed at most once by this object.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				global::FailureDefinitionRegistryLink* ptr = m_weakPtr;
				if (ptr != null)
				{
					IntPtr value = (IntPtr)global::Module1.DestructCgjObject(ptr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
		/// <summary>
		/// Checks the link with validateManagedInstance, reads its target through
		/// GetProxyLinkTarget, and checks that target with validateNativeInstance before returning
		/// it. Callers such as FailureDefinitionRegistryProxy.getValidObject still test the result
		/// for null.
		/// </summary>
		internal unsafe global::FailureDefinitionRegistry* getValidPtr()
		{
			global::Module1.validateManagedInstance((void*)m_weakPtr);
			global::FailureDefinitionRegistry* ptr = (global::FailureDefinitionRegistry*)global::Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
			global::Module1.validateNativeInstance((void*)ptr);
			GC.KeepAlive((object)this);
			return ptr;
		}
	}
}
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class FailureDefinitionRegistryProxy: IDisposable
	{
		/// <summary>
		/// Non-owning route to the registry, used when no owned pointer is held.
		/// </summary>
		protected readonly global::Autodesk.Revit.FailureRegistryWeakRef m_wpRefObject;
		protected unsafe global::FailureDefinitionRegistry* m_pOwnedObject;
		void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize((object)this);
		}
		void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// True while an owned pointer is held; otherwise the weak reference decides.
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
				GC.KeepAlive((object)this);
				return result;
			}
		}
		/// <summary>
		/// Owned pointer first, then the link's target; a null result throws
		/// InvalidObjectExceptionProxy instead of being handed to native code.
		/// </summary>
		protected unsafe global::FailureDefinitionRegistry* getValidObject()
		{
			global::FailureDefinitionRegistry* ptr;
			global::FailureDefinitionRegistry* ptr2 = m_pOwnedObject;
			if (ptr2 != null)
			{
				ptr = ptr2;
			}
			else
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			if (ptr == (global::FailureDefinitionRegistry*)0)
			{
				string message = "Cannot access disposed object of type FailureDefinitionRegistry.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFailureDefinitionRegistryProxy.cpp", 114, "Autodesk::Revit::Proxy::DB::FailureDefinitionRegistryProxy::getValidObject"), message);
			}
			GC.KeepAlive((object)this);
			return ptr;
		}
		internal unsafe global::FailureDefinitionRegistry* getNativeObjectAsFailureDefinitionRegistry()
		{
			return getValidObject();
		}
		/// <summary>
		/// The false path goes through ReleaseOnFinalize, which has the same effect as calling
		/// ReleaseUnmanagedResources(false) directly. The true path disposes the weak reference in
		/// a finally.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					ReleaseOnDispose();
					return;
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			ReleaseOnFinalize();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
	/// <summary>
	/// On construction, registers an instance in MapOfBridgeCreators under
	/// typeof(IFailuresProcessorBase); the private constructor leaves create as the only way to
	/// build one.
	/// </summary>
	internal class IFailuresProcessorBridgeCreator: InterfaceBridgeCreator
	{
		/// <summary>
		/// Keeps the registered instance referenced from a static field; each create call builds
		/// and registers a new instance and replaces the stored one.
		/// </summary>
		private static IFailuresProcessorBridgeCreator s_bridgeCreator;
		public static void create()
		{
			s_bridgeCreator = new IFailuresProcessorBridgeCreator();
		}
		private IFailuresProcessorBridgeCreator()
		{
			MapOfBridgeCreators.add(typeof(IFailuresProcessorBase), (InterfaceBridgeCreator)this);
		}
	}
}
namespace Autodesk.Revit
{
	/// <summary>
	/// Holds a FailuresProcessorLink and resolves the native IFailuresProcessor it targets.
	/// </summary>
	internal class FailuresProcessorWeakRef: IDisposable
	{
		private unsafe global::FailuresProcessorLink* m_weakPtr;
		void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}
		void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}
		/// <summary>
		/// m_weakPtr is cleared in the finally, so a repeated call finds null and skips
		/// DestructCgkObject.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				global::FailuresProcessorLink* ptr = m_weakPtr;
				if (ptr != null)
				{
					IntPtr value = (IntPtr)global::Module1.DestructCgkObject(ptr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
		/// <summary>
		/// Validates the link, reads its target and validates that target before returning it.
		/// </summary>
		internal unsafe global::IFailuresProcessor* getValidPtr()
		{
			global::Module1.validateManagedInstance((void*)m_weakPtr);
			global::IFailuresProcessor* ptr = (global::IFailuresProcessor*)global::Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
			global::Module1.validateNativeInstance((void*)ptr);
			GC.KeepAlive((object)this);
			return ptr;
		}
	}
}
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class IFailuresProcessorNativeWrapper: IFailuresProcessorBase, IDisposable
	{
		/// <summary>
		/// Non-owning route to the native processor, read only while m_pOwnedObject is null.
		/// </summary>
		private readonly global::Autodesk.Revit.FailuresProcessorWeakRef m_wpRefObject;
		private unsafe global::IFailuresProcessor* m_pOwnedObject;
		void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize((object)this);
		}
		void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// Owned pointer first, then the link's target; a null result throws
		/// InvalidObjectExceptionProxy naming IFailuresProcessor.
		/// </summary>
		protected unsafe global::IFailuresProcessor* getValidObject()
		{
			global::IFailuresProcessor* ptr;
			global::IFailuresProcessor* ptr2 = m_pOwnedObject;
			if (ptr2 != null)
			{
				ptr = ptr2;
			}
			else
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			if (ptr == (global::IFailuresProcessor*)0)
			{
				string message = "Cannot access disposed object of type IFailuresProcessor.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFailuresProcessorProxy.cpp", 251, "Autodesk::Revit::Proxy::DB::IFailuresProcessorNativeWrapper::getValidObject"), message);
			}
			GC.KeepAlive((object)this);
			return ptr;
		}
		internal unsafe global::IFailuresProcessor* getNativeObjectAsIFailuresProcessor()
		{
			return getValidObject();
		}
		/// <summary>
		/// The weak reference is disposed in the finally of the true path only; the false path
		/// performs just the unmanaged release.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					ReleaseOnDispose();
					return;
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			ReleaseUnmanagedResources(false);
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
namespace Autodesk.Revit.Proxy.DB.IFC
{
	/// <summary>
	/// Owns a native IFCImportOptions outright. There is no weak reference, so validity depends
	/// only on m_pOwnedObject.
	/// </summary>
	internal class IFCImportOptionsProxy: IDisposable
	{
		protected unsafe global::IFCImportOptions* m_pOwnedObject;
		/// <summary>
		/// Takes ownership of the passed object, which is released when this proxy is disposed. The
		/// field is assigned before the null test, so a null argument leaves it null and throws
		/// ArgumentNullExceptionProxy naming the parameter object.
		/// </summary>
		internal unsafe IFCImportOptionsProxy(global::IFCImportOptions* @object)
		{
			m_pOwnedObject = @object;
			if (@object == (global::IFCImportOptions*)0)
			{
				string paramName = "object";
				throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIFCImportOptionsProxy.cpp", 32, "Autodesk::Revit::Proxy::DB::IFC::IFCImportOptionsProxy::IFCImportOptionsProxy"), paramName);
			}
		}
		/// <summary>
		/// Creates a new native options object through Module1.CreateIFCImportOptions and owns it.
		/// </summary>
		internal unsafe IFCImportOptionsProxy()
		{
			m_pOwnedObject = global::Module1.CreateIFCImportOptions();
			GC.KeepAlive((object)this);
		}
		void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize((object)this);
		}
		void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// Uses the same decision as the other proxies: destroy and free at once when disposing,
		/// otherwise hand the object to the hospice, or destroy it only if CanReleaseDirectly is
		/// true. Memory is freed here through Module1.delete, and the pointer is cleared in every
		/// branch.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::IFCImportOptions* ptr, ptr2;
			global::IFCImportOptions* ptr3 = m_pOwnedObject;
			if (ptr3 != null)
			{
				if (disposing)
				{
					ptr2 = ptr3;
					global::Module1.DestroyIFCImportOptions(ptr2);
					global::Module1.delete((void*)ptr2, 48ul);
				}
				else if (global::Module1.GetHospiceHolder() != null)
				{
					global::DiscardedObjectsHospice* val = global::Module1.GetHospice(global::Module1.GetHospiceHolder());
					global::IFCImportOptions* ptr4 = m_pOwnedObject;
					global::Module1.DiscardIFCImportOptions(val, ptr4);
				}
				else if (global::Module1.CanReleaseDirectly())
				{
					ptr = m_pOwnedObject;
					if (ptr != null)
					{
						global::Module1.DestroyIFCImportOptions(ptr);
						global::Module1.delete((void*)ptr, 48ul);
					}
				}
				m_pOwnedObject = (global::IFCImportOptions*)0;
			}
		}
		/// <summary>
		/// With no link to fall back on, a released proxy always reaches the throw.
		/// </summary>
		protected unsafe global::IFCImportOptions* getValidObject()
		{
			global::IFCImportOptions* ptr = m_pOwnedObject;
			if (ptr == (global::IFCImportOptions*)0)
			{
				string message = "Cannot access disposed object of type IFCImportOptions.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIFCImportOptionsProxy.cpp", 457, "Autodesk::Revit::Proxy::DB::IFC::IFCImportOptionsProxy::getValidObject"), message);
			}
			return ptr;
		}
		internal unsafe global::IFCImportOptions* getNativeObjectAsIFCImportOptions()
		{
			return getValidObject();
		}
		/// <summary>
		/// With no weak reference to dispose, the two branches differ only in which release path
		/// runs.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				ReleaseOnDispose();
				return;
			}
			ReleaseOnFinalize();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// On construction, registers an instance in MapOfBridgeCreators under
	/// typeof(IOpenFromCloudCallbackBase); create is the only way to build one.
	/// </summary>
	internal class IOpenFromCloudCallbackBridgeCreator: InterfaceBridgeCreator
	{
		private static IOpenFromCloudCallbackBridgeCreator s_bridgeCreator;
		public static void create()
		{
			s_bridgeCreator = new IOpenFromCloudCallbackBridgeCreator();
		}
		private IOpenFromCloudCallbackBridgeCreator()
		{
			MapOfBridgeCreators.add(typeof(IOpenFromCloudCallbackBase), (InterfaceBridgeCreator)this);
		}
	}
}
namespace Autodesk.Revit
{
	/// <summary>
	/// Holds an OpenFromCloudCallbackHandle and resolves the native IOpenFromCloudCallback it
	/// targets.
	/// </summary>
	internal class OpenFromCloudWeakRef: IDisposable
	{
		private unsafe global::OpenFromCloudCallbackHandle* m_weakPtr;
		void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}
		void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}
		/// <summary>
		/// Clears m_weakPtr in the finally so DestructCglObject runs at most once per link held.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				global::OpenFromCloudCallbackHandle* ptr = m_weakPtr;
				if (ptr != null)
				{
					IntPtr value = (IntPtr)global::Module1.DestructCglObject(ptr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
		/// <summary>
		/// Validates the handle, reads its target and validates that target before returning it.
		/// </summary>
		internal unsafe global::IOpenFromCloudCallback* getValidPtr()
		{
			global::Module1.validateManagedInstance((void*)m_weakPtr);
			global::IOpenFromCloudCallback* ptr = (global::IOpenFromCloudCallback*)global::Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
			global::Module1.validateNativeInstance((void*)ptr);
			GC.KeepAlive((object)this);
			return ptr;
		}
	}
}
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class IOpenFromCloudCallbackNativeWrapper: IOpenFromCloudCallbackBase, IDisposable
	{
		/// <summary>
		/// Non-owning route to the callback, read only while m_pOwnedObject is null.
		/// </summary>
		private readonly global::Autodesk.Revit.OpenFromCloudWeakRef m_wpRefObject;
		private unsafe global::IOpenFromCloudCallback* m_pOwnedObject;
		void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize((object)this);
		}
		void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// Owned pointer first, then the link's target; a null result throws
		/// InvalidObjectExceptionProxy naming IOpenFromCloudCallback.
		/// </summary>
		protected unsafe global::IOpenFromCloudCallback* getValidObject()
		{
			global::IOpenFromCloudCallback* ptr;
			global::IOpenFromCloudCallback* ptr2 = m_pOwnedObject;
			if (ptr2 != null)
			{
				ptr = ptr2;
			}
			else
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			if (ptr == (global::IOpenFromCloudCallback*)0)
			{
				string message = "Cannot access disposed object of type IOpenFromCloudCallback.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIOpenFromCloudCallbackProxy.cpp", 187, "Autodesk::Revit::Proxy::DB::IOpenFromCloudCallbackNativeWrapper::getValidObject"), message);
			}
			GC.KeepAlive((object)this);
			return ptr;
		}
		internal unsafe global::IOpenFromCloudCallback* getNativeObjectAsIOpenFromCloudCallback()
		{
			return getValidObject();
		}
		/// <summary>
		/// On the true path the weak reference is disposed in a finally, even if the release
		/// throws.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					ReleaseOnDispose();
					return;
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			ReleaseUnmanagedResources(false);
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
namespace Autodesk.Revit
{
	/// <summary>
	/// Unlike the other link holders here, it starts empty and is pointed at a
	/// DefaultOpenFromCloudCallback later through assign.
	/// </summary>
	internal class DefaultOpenFromCloudWeakRef: IDisposable
	{
		private unsafe global::DefaultOpenFromCloudCallbackHandle* m_weakPtr;
		void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}
		void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}
		private unsafe void deleteWeakPointer()
		{
			try
			{
				global::DefaultOpenFromCloudCallbackHandle* ptr = m_weakPtr;
				if (ptr != null)
				{
					IntPtr value = (IntPtr)global::Module1.DestructCgmObject(ptr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
		/// <summary>
		/// Starts with no link, so m_weakPtr stays null until assign creates one.
		/// </summary>
		internal unsafe DefaultOpenFromCloudWeakRef()
		{
			m_weakPtr = null;
		}
		/// <summary>
		/// Replaces any existing link: the old one is destroyed first, then a new link block is
		/// allocated and set up to refer to pObject through its ReferenceableClass view. A null
		/// pObject still produces a link, initialised with a null target.
		/// </summary>
		internal unsafe void assign(DefaultOpenFromCloudCallback* pObject)
		{
			deleteWeakPointer();
			global::DefaultOpenFromCloudCallbackHandle* ptr = (global::DefaultOpenFromCloudCallbackHandle*)global::Module1.@new(8ul);
			bool flag = false;
			global::DefaultOpenFromCloudCallbackHandle* ptr3;
			try
			{
				// If allocation returned null, no link is built and m_weakPtr ends up null.
				if (ptr != null)
				{
					ReferenceableClass* ptr2;
					if (pObject != null)
					{
						ptr2 = global::Module1.AsReferenceable((ReferenceableClass*)pObject);
					}
					else
					{
						ptr2 = (ReferenceableClass*)0;
					}
					global::Module1.InitProxyLink((ProxyLink*)ptr, ptr2);
					ptr3 = ptr;
				}
				else
				{
					ptr3 = null;
				}
				// Set only after setup has completed; if AsReferenceable or InitProxyLink throws,
				// flag stays false.
				flag = true;
			}
			finally
			{
				// Reached with flag false only when an exception left the try. The new block is
				// freed before the exception propagates, and m_weakPtr is still null from the
				// earlier deleteWeakPointer.
				if (!flag)
				{
					global::Module1.delete((void*)ptr, 8ul);
				}
			}
			// Stored only after setup has succeeded, so the field never points at a link whose
			// initialisation threw.
			m_weakPtr = ptr3;
			GC.KeepAlive((object)this);
		}
		/// <summary>
		/// Validates the handle, reads its target and validates that target before returning it.
		/// </summary>
		internal unsafe DefaultOpenFromCloudCallback* getValidPtr()
		{
			global::Module1.validateManagedInstance((void*)m_weakPtr);
			DefaultOpenFromCloudCallback* ptr = (DefaultOpenFromCloudCallback*)global::Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
			global::Module1.validateNativeInstance((void*)ptr);
			GC.KeepAlive((object)this);
			return ptr;
		}
	}
}
namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Same owned-or-linked scheme for a native DefaultOpenFromCloudCallback, and it implements
	/// IOpenFromCloudCallbackBase, as IOpenFromCloudCallbackNativeWrapper does.
	/// </summary>
	internal class DefaultOpenFromCloudCallbackProxy: IOpenFromCloudCallbackBase, IDisposable
	{
		protected readonly global::Autodesk.Revit.DefaultOpenFromCloudWeakRef m_wpRefObject;
		protected unsafe global::DefaultOpenFromCloudCallback* m_pOwnedObject;
		void ReleaseOnDispose()
		{
			ReleaseUnmanagedResources(true);
			GC.SuppressFinalize((object)this);
		}
		void ReleaseOnFinalize()
		{
			ReleaseUnmanagedResources(false);
		}
		/// <summary>
		/// Follows the same three-way decision as the other proxies, freeing through
		/// Module1.delete; the pointer is cleared in every branch.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			global::DefaultOpenFromCloudCallback* ptr, ptr2;
			global::DefaultOpenFromCloudCallback* ptr3 = m_pOwnedObject;
			if (ptr3 != null)
			{
				if (disposing)
				{
					ptr2 = ptr3;
					global::Module1.DestroyDefaultOpenFromCloudCallback(ptr2);
					global::Module1.delete((void*)ptr2, 24ul);
				}
				else if (global::Module1.GetHospiceHolder() != null)
				{
					global::DiscardedObjectsHospice* val = global::Module1.GetHospice(global::Module1.GetHospiceHolder());
					global::DefaultOpenFromCloudCallback* ptr4 = m_pOwnedObject;
					global::Module1.DiscardDefaultOpenFromCloudCallback(val, ptr4);
				}
				else if (global::Module1.CanReleaseDirectly())
				{
					ptr = m_pOwnedObject;
					if (ptr != null)
					{
						global::Module1.DestroyDefaultOpenFromCloudCallback(ptr);
						global::Module1.delete((void*)ptr, 24ul);
					}
				}
				m_pOwnedObject = (global::DefaultOpenFromCloudCallback*)0;
			}
		}
		/// <summary>
		/// True while an owned pointer is held; otherwise DefaultOpenFromCloudWeakRef decides.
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
				GC.KeepAlive((object)this);
				return result;
			}
		}
		/// <summary>
		/// Owned pointer first, then the link's target. A null result, including the case where
		/// assign was given a null object, throws InvalidObjectExceptionProxy.
		/// </summary>
		protected unsafe global::DefaultOpenFromCloudCallback* getValidObject()
		{
			global::DefaultOpenFromCloudCallback* ptr;
			global::DefaultOpenFromCloudCallback* ptr2 = m_pOwnedObject;
			if (ptr2 != null)
			{
				ptr = ptr2;
			}
			else
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			if (ptr == (global::DefaultOpenFromCloudCallback*)0)
			{
				string message = "Cannot access disposed object of type DefaultOpenFromCloudCallback.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIOpenFromCloudCallbackProxy.cpp", 290, "Autodesk::Revit::Proxy::DB::DefaultOpenFromCloudCallbackProxy::getValidObject"), message);
			}
			GC.KeepAlive((object)this);
			return ptr;
		}
		internal unsafe global::DefaultOpenFromCloudCallback* getNativeObjectAsDefaultOpenFromCloudCallback()
		{
			return getValidObject();
		}
		/// <summary>
		/// On the true path the weak reference is disposed in a finally; the false path performs
		/// only the unmanaged release.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					ReleaseOnDispose();
					return;
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			ReleaseUnmanagedResources(false);
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
namespace Autodesk.Revit
{
	/// <summary>
	/// Holds a ClosingEventNativeLink and shows only how that link is destroyed.
	/// </summary>
	internal class ClosingEventWeakRef: IDisposable
	{
		private unsafe global::ClosingEventNativeLink* m_weakPtr;
		void ReleaseOnDispose()
		{
			deleteWeakPointer();
		}
		void ReleaseOnFinalize()
		{
			deleteWeakPointer();
		}
		/// <summary>
		/// DestructCgnObject runs only while a link is held, and the finally clears the field so
		/// repeated disposal does nothing.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				global::ClosingEventNativeLink* ptr = m_weakPtr;
				if (ptr != null)
				{
					IntPtr value = (IntPtr)global::Module1.DestructCgnObject(ptr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive((object)this);
		}
	}
}
