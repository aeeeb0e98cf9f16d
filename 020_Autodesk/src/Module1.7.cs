/*
 * Bridges native Revit event data and native handles into managed proxy objects, and manages the
 * lifetime of small native handle blocks. The Dispatch methods pass a native event-args pointer,
 * its managed proxy and the handler delegate to a helper for each event, and return that helper's
 * code. The Convert methods fill managed proxies from native pointers; the failure-processor and
 * failure-message converters go the other way. Get/Set pairs read or replace what a handle holds
 * through bhmf, bhmw and bhmx, and the As and handle methods view the same memory under another
 * layout without copying. Release methods pass a handle to bhui, and Destruct methods do the same
 * and then free the 8-byte block when bit 0 of the flags is set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Autodesk.Revit.Proxy.DB.Analysis;

internal unsafe partial class Module1
{
	/// <summary>
	/// Returns aunk's code unchanged, so the native caller sees exactly what that helper reports.
	/// eventArgs and pManagedArgs describe one event, once in native memory and once as a proxy of
	/// the type that ConvertDocumentWorksharingEnabledToManaged fills.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchDocumentWorksharingEnabled(object sender, DocumentWorksharingEnabledEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.DocumentWorksharingEnabledEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunk(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// Follows the same forwarding shape for the family-loading event. The proxy type here is the
	/// one whose ref parameter ConvertFamilyLoadingToManaged fills.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchFamilyLoadingIntoDocument(object sender, FamilyLoadingIntoDocumentEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.FamilyLoadingIntoDocumentEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunl(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// The handlers delegate is passed on untouched, so any call to the subscribed handlers happens
	/// inside aunm, not here.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchFamilyLoadedIntoDocument(object sender, FamilyLoadedIntoDocumentEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.FamilyLoadedIntoDocumentEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunm(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// Passes the arguments in the same order as every dispatcher in this class: sender, native
	/// args, managed proxy, then handlers.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchElementTypeDuplicating(object sender, ElementTypeDuplicatingEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.ElementTypeDuplicatingEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunn(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// Counterpart of the duplicating dispatcher above, used for the completed duplication. Its
	/// proxy type matches ConvertElementTypeDuplicatedToManaged.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchElementTypeDuplicated(object sender, ElementTypeDuplicatedEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.ElementTypeDuplicatedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return auno(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// No argument is checked here, so a null eventArgs or pManagedArgs reaches aunp as it is.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchPositionsSaved(object sender, PositionsSavedEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.PositionsSavedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunp(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// The native pointer is forwarded without being read, so this method never dereferences it.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchGetHubsRequested(object sender, GetHubsRequestedEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.GetHubsRequestedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunq(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// Has the same shape as the hub and folder-contents dispatchers on either side, but each one
	/// is bound to its own helper, here aunr.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchGetProjectsRequested(object sender, GetProjectsRequestedEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.GetProjectsRequestedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunr(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// Forwards folder-content requests to auns. The proxy type matches
	/// ConvertGetFolderContentsRequestedToManaged.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchGetFolderContentsRequested(object sender, GetFolderContentsRequestedEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.GetFolderContentsRequestedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return auns(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// The reloading dispatcher goes to aunt, and its completed counterpart below goes to aunu.
	/// Swapping the two helpers would send each event's arguments to the wrong handler path.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchDocumentReloadingLatest(object sender, DocumentReloadingLatestEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.DocumentReloadingLatestEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunt(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// Its proxy type is the one ConvertDocumentReloadedLatestToManaged fills.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchDocumentReloadedLatest(object sender, DocumentReloadedLatestEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.DocumentReloadedLatestEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunu(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// Of the four external-data-instance dispatchers, this one handles adding and uses aunv.
	/// Added, removing and removed use aunw, aunx and auny in that order.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchExternalDataInstanceAddingIntoDocument(object sender, ExternalDataInstanceAddingIntoDocumentEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceAddingIntoDocumentEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunv(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchExternalDataInstanceAddedIntoDocument(object sender, ExternalDataInstanceAddedIntoDocumentEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceAddedIntoDocumentEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunw(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchExternalDataInstanceRemovingFromDocument(object sender, ExternalDataInstanceRemovingFromDocumentEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceRemovingFromDocumentEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunx(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// The last of the instance pair for removal. The return code comes straight from auny.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchExternalDataInstanceRemovedFromDocument(object sender, ExternalDataInstanceRemovedFromDocumentEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceRemovedFromDocumentEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return auny(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// Forwards the server-failure-resolution event to aunz. The proxy type matches
	/// ConvertExternalDataTypeServerFailureResolutionExecutingToManaged.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchExternalDataTypeServerFailureResolutionExecuting(object sender, ExternalDataTypeServerFailureResolutionExecutingEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeServerFailureResolutionExecutingEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunz(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// The project-browser change event goes through auoa and uses the same argument order as the
	/// others.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchProjectBrowserDataChanged(object sender, ProjectBrowserDataChangedEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.ProjectBrowserDataChangedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return auoa(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// Updating and updated data-source events go to auob and auoc respectively. Each has a
	/// matching ToManaged converter further down.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchExternalDataTypeUpdatingDataSourceIntoDocument(object sender, ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return auob(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchExternalDataTypeUpdatedDataSourceIntoDocument(object sender, ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgs* eventArgs, Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return auoc(sender, eventArgs, pManagedArgs, handlers);
	}

	/// <summary>
	/// Reads the first 8 bytes at h as an address and returns it typed as HomeCamera. A zero slot
	/// gives a null result, but h itself must point to readable memory because it is always
	/// dereferenced.
	/// </summary>
	internal static unsafe HomeCamera* ToHomeCamera(NativeHandle* h)
	{
		return (HomeCamera*)(*(long*)h);
	}

	/// <summary>
	/// Empty body: both the key and the data pointer are ignored, so calling it changes no state.
	/// </summary>
	internal static unsafe void DiscardNativeCallback(ulong unusedKey, void* unusedData)
	{
	}

	/// <summary>
	/// Casts whatever bhmf returns for this handle to AsyncWarnings. No type check is made, so the
	/// handle must hold that type for the result to be meaningful.
	/// </summary>
	internal static unsafe AsyncWarnings* GetAsyncWarnings(cgq* h)
	{
		return (AsyncWarnings*)bhmf((ProxyLink*)h);
	}

	internal static unsafe cgq* SetAsyncWarnings(cgq* h, AsyncWarnings* ptr)
	{
		// A null ptr skips bhmw and hands null straight to bhmx. Any other value is first passed
		// through bhmw as a ReferenceableClass.
		ReferenceableClass* refClass = ((ptr != null) ? bhmw((ReferenceableClass*)ptr) : null);
		bhmx((ProxyLink*)h, refClass);
		// h is updated in place, and returning it lets a caller use the call inside an expression.
		return h;
	}

	/// <summary>
	/// Does nothing with its key or data, and returns immediately.
	/// </summary>
	internal static unsafe void DiscardNativeNotification(ulong unusedKey, void* unusedData)
	{
	}

	/// <summary>
	/// Pointer cast only: the cvn view and h share one address, so a write through either shows in
	/// the other. AsStdCvp below views the same SixteenByteValue22 type.
	/// </summary>
	internal static unsafe NativeLayouts.cvn* AsStdCvn(NativeLayouts.SixteenByteValue22* h)
	{
		return (NativeLayouts.cvn*)h;
	}

	/// <summary>
	/// A second view of a SixteenByteValue22. The cvn and cvp views of one h alias each other.
	/// </summary>
	internal static unsafe NativeLayouts.cvp* AsStdCvp(NativeLayouts.SixteenByteValue22* h)
	{
		return (NativeLayouts.cvp*)h;
	}

	/// <summary>
	/// Works the same way for SixteenByteValue05, which AsStdCvs below also accepts.
	/// </summary>
	internal static unsafe NativeLayouts.cvq* AsStdCvq(NativeLayouts.SixteenByteValue05* h)
	{
		return (NativeLayouts.cvq*)h;
	}

	/// <summary>
	/// Views a SixteenByteValue05 as cvs. Nothing is copied or checked.
	/// </summary>
	internal static unsafe NativeLayouts.cvs* AsStdCvs(NativeLayouts.SixteenByteValue05* h)
	{
		return (NativeLayouts.cvs*)h;
	}

	/// <summary>
	/// Treats the handle's storage as a pointer slot. In a 64-bit process this is the same 8 bytes
	/// that IsNativeHandleValid tests, so a true result there means dereferencing this view gives a
	/// non-null pointer.
	/// </summary>
	internal unsafe static NativeLayouts.StorageBlock16G** AsStdCyqPointerPointer(CoreRuntime.cte* h)
	{
		return (NativeLayouts.StorageBlock16G**)h;
	}

	/// <summary>
	/// Returns true when the first 8 bytes are nonzero; for example, a slot holding 0 returns
	/// false. h must not itself be null, because it is dereferenced.
	/// </summary>
	internal unsafe static bool IsNativeHandleValid(CoreRuntime.cte* h)
	{
		return *(long*)h != 0;
	}

	/// <summary>
	/// Accepts a QuarryRecord pointer and does nothing with it.
	/// </summary>
	internal static unsafe void DiscardCyvHandle(CoreRuntime.QuarryRecord* h)
	{
	}

	/// <summary>
	/// Uses the same read path as GetAsyncWarnings, applied to NativeAxmImporterServiceDataRef.
	/// ReleaseCgfHandle and DestructCgfObject take this same handle type.
	/// </summary>
	internal static unsafe AXMImporterServiceData* GetAxmImporterServiceData(NativeAxmImporterServiceDataRef* h)
	{
		return (AXMImporterServiceData*)bhmf((ProxyLink*)h);
	}

	internal static unsafe NativeAxmImporterServiceDataRef* SetAxmImporterServiceData(NativeAxmImporterServiceDataRef* h, AXMImporterServiceData* ptr)
	{
		// Only a non-null ptr goes through bhmw. Null clears through bhmx with a null
		// ReferenceableClass.
		ReferenceableClass* refClass = ((ptr != null) ? bhmw((ReferenceableClass*)ptr) : null);
		bhmx((ProxyLink*)h, refClass);
		return h;
	}

	/// <summary>
	/// Reads the object held by a cgc handle. That handle type is released by ReleaseCgcHandle or
	/// DestructCgcObject.
	/// </summary>
	internal static unsafe ATFImportOptions* GetAtfImportOptions(cgc* h)
	{
		return (ATFImportOptions*)bhmf((ProxyLink*)h);
	}

	internal static unsafe cgc* SetAtfImportOptions(cgc* h, ATFImportOptions* ptr)
	{
		// Follows the same null rule as the other setters: a null ptr skips bhmw, and any other
		// value is passed through bhmw before bhmx.
		ReferenceableClass* refClass = ((ptr != null) ? bhmw((ReferenceableClass*)ptr) : null);
		bhmx((ProxyLink*)h, refClass);
		return h;
	}

	/// <summary>
	/// Reads through a FlagBlock handle. ReleaseCfxHandle and DestructCfxObject take the same
	/// FlagBlock type.
	/// </summary>
	internal static unsafe IATFGeometrySerializationIdConverter* GetAtfGeometrySerializationIdConverter(FlagBlock* h)
	{
		return (IATFGeometrySerializationIdConverter*)bhmf((ProxyLink*)h);
	}

	internal static unsafe FlagBlock* SetAtfGeometrySerializationIdConverter(FlagBlock* h, IATFGeometrySerializationIdConverter* ptr)
	{
		// A non-null converter goes through bhmw first, and a null one clears the handle via bhmx.
		ReferenceableClass* refClass = ((ptr != null) ? bhmw((ReferenceableClass*)ptr) : null);
		bhmx((ProxyLink*)h, refClass);
		// Returns the same FlagBlock so the set can be chained.
		return h;
	}

	/// <summary>
	/// Ignores both arguments and has no effect.
	/// </summary>
	internal static unsafe void DiscardCallbackData(ulong unusedKey, void* unusedData)
	{
	}

	/// <summary>
	/// Reinterprets the czc handle as a pointer slot. After ClearHandle on the same handle, this
	/// view reads null in a 64-bit process.
	/// </summary>
	internal static unsafe NativeLayouts.czd** AsStdCzdPointerPointer(CoreRuntime.czc* h)
	{
		return (NativeLayouts.czd**)h;
	}

	/// <summary>
	/// Zeroes only the first 8 bytes. Whatever the slot pointed to is not released here, so a
	/// caller that still owns that object must release it before clearing.
	/// </summary>
	internal static unsafe CoreRuntime.czc* ClearHandle(CoreRuntime.czc* h)
	{
		*(long*)h = 0L;
		// Returns the same handle so the clear can be used inside an expression.
		return h;
	}

	/// <summary>
	/// Has an empty body, so the key and data are ignored.
	/// </summary>
	internal static unsafe void DiscardCallbackHandle(ulong unusedKey, void* unusedData)
	{
	}

	/// <summary>
	/// Reads the handle's slot the same way as ToHomeCamera, but for NativeTransformHandle, the
	/// type ConvertTransformToManaged also takes. A zero slot yields null.
	/// </summary>
	internal static unsafe Trf* GetTransformFromHandle(NativeTransformHandle* h)
	{
		return (Trf*)(*(long*)h);
	}

	/// <summary>
	/// Accepts a daw pointer and does nothing with it.
	/// </summary>
	internal static unsafe void DiscardStdDawHandle(NativeLayouts.daw* h)
	{
	}

	/// <summary>
	/// bhui runs first, before any free, so it still sees valid memory. Only bit 0 of flags decides
	/// the free: flags 1 or 3 free the 8-byte block, while flags 0 or 2 leave it allocated.
	/// </summary>
	internal static unsafe void* DestructCgsObject(HandleBlock* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			// Frees with an explicit size of 8 bytes. After this, the pointer returned below must
			// not be read.
			delete((void*)h, 8ul);
		}
		// Returns h whether or not it was freed, so the caller gets the same address back in both
		// cases.
		return h;
	}

	/// <summary>
	/// Runs the same destroy-then-optional-free sequence for FailureMessageLink. ReleaseCgrHandle
	/// performs only the first half.
	/// </summary>
	internal static unsafe void* DestructCgrObject(FailureMessageLink* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	/// <summary>
	/// Destroys the handle type behind Get/SetAsyncWarnings. With flags 0 the block stays allocated
	/// after bhui.
	/// </summary>
	internal static unsafe void* DestructCgqObject(cgq* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCgpObject(cgp* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCgoObject(cgo* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	/// <summary>
	/// Handles ClosingEventNativeLink blocks. Bit 0 alone selects the 8-byte free, and higher bits
	/// are never tested.
	/// </summary>
	internal static unsafe void* DestructCgnObject(ClosingEventNativeLink* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCgmObject(DefaultOpenFromCloudCallbackHandle* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	/// <summary>
	/// Tears down an OpenFromCloudCallbackHandle. DestructCgmObject above does the same for the
	/// default variant.
	/// </summary>
	internal static unsafe void* DestructCglObject(OpenFromCloudCallbackHandle* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCgkObject(FailuresProcessorLink* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCgjObject(FailureDefinitionRegistryLink* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCgiObject(GenericRepoNativeLink* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	/// <summary>
	/// Tears down a weak-pointer handle the same way. DestructCfwObject, DestructCfvObject and
	/// DestructCfuObject below cover the other weak-pointer handle types.
	/// </summary>
	internal static unsafe void* DestructCghObject(NativeWeakPointerRef* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCggObject(NativeConnectorManagerRef* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	/// <summary>
	/// Destroys the handle that Get/SetAxmImporterServiceData work on. Calling this with bit 0 set
	/// and then using that handle again would read freed memory.
	/// </summary>
	internal static unsafe void* DestructCgfObject(NativeAxmImporterServiceDataRef* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCgeObject(cge* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCgdObject(cgd* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	/// <summary>
	/// Destroys the cgc handle used by Get/SetAtfImportOptions.
	/// </summary>
	internal static unsafe void* DestructCgcObject(cgc* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCfyObject(TimestampBlock* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	/// <summary>
	/// Destroys the FlagBlock handle behind the ATF geometry id converter accessors.
	/// </summary>
	internal static unsafe void* DestructCfxObject(FlagBlock* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCfwObject(NativeATFBaseWeakPointer* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCfvObject(NativeSATWeakPointer* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	internal static unsafe void* DestructCfuObject(NativeBaseWeakPointer* h, uint flags)
	{
		bhui((ProxyLink*)h);
		if ((flags & 1u) != 0)
		{
			delete((void*)h, 8ul);
		}
		return h;
	}

	/// <summary>
	/// Runs only bhui and never frees, unlike DestructCgsObject with bit 0 set. The block stays
	/// allocated after the call.
	/// </summary>
	internal static unsafe void ReleaseCgsHandle(HandleBlock* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCgrHandle(FailureMessageLink* h)
	{
		bhui((ProxyLink*)h);
	}

	/// <summary>
	/// Releases the cgq handle that Get/SetAsyncWarnings use, without freeing its block.
	/// </summary>
	internal static unsafe void ReleaseCgqHandle(cgq* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCgpHandle(cgp* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCgoHandle(cgo* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCgnHandle(ClosingEventNativeLink* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCgmHandle(DefaultOpenFromCloudCallbackHandle* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCglHandle(OpenFromCloudCallbackHandle* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCgkHandle(FailuresProcessorLink* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCgjHandle(FailureDefinitionRegistryLink* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCgiHandle(GenericRepoNativeLink* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCghHandle(NativeWeakPointerRef* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCggHandle(NativeConnectorManagerRef* h)
	{
		bhui((ProxyLink*)h);
	}

	/// <summary>
	/// Releases the handle used by the AXM importer accessors, and leaves the block itself
	/// allocated.
	/// </summary>
	internal static unsafe void ReleaseCgfHandle(NativeAxmImporterServiceDataRef* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCgeHandle(cge* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCgdHandle(cgd* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCgcHandle(cgc* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCfyHandle(TimestampBlock* h)
	{
		bhui((ProxyLink*)h);
	}

	/// <summary>
	/// Releases the FlagBlock, but its 8-byte block is not freed.
	/// </summary>
	internal static unsafe void ReleaseCfxHandle(FlagBlock* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCfwHandle(NativeATFBaseWeakPointer* h)
	{
		bhui((ProxyLink*)h);
	}

	internal static unsafe void ReleaseCfvHandle(NativeSATWeakPointer* h)
	{
		bhui((ProxyLink*)h);
	}

	/// <summary>
	/// Works like the other Release methods: bhui only, with no flags and no free.
	/// </summary>
	internal static unsafe void ReleaseCfuHandle(NativeBaseWeakPointer* h)
	{
		bhui((ProxyLink*)h);
	}

	/// <summary>
	/// After arli fills managedObj, a non-null result is marked read-only through its
	/// APIObjectProxy view. A null result skips that call because of the null-conditional.
	/// </summary>
	internal static unsafe void ConvertGeometryObjectToManaged(GNode* nativeObj, ref Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arli(nativeObj, ref managedObj);
		((Autodesk.Revit.Proxy.DB.APIObjectProxy)managedObj)?.SetReadOnlyInternal(true);
	}

	/// <summary>
	/// Returns the same pointer it receives, with no conversion.
	/// </summary>
	internal static unsafe AString* IdentityAString(AString* t)
	{
		return t;
	}

	/// <summary>
	/// Tests the first 8 bytes of the string handle for zero, so the result depends only on x.
	/// </summary>
	internal static unsafe bool IsNullHandle(NativeStringHandle* x, void* unused)
	{
		return *(long*)x == 0;
	}

	/// <summary>
	/// Hands the conversion to arlc. Unlike the geometry converter, it does not mark the result
	/// read-only.
	/// </summary>
	internal unsafe static void ConvertTransformToManaged(NativeTransformHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arlc(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Forwards to arne and does nothing more to the filled ReferenceProxy.
	/// </summary>
	internal unsafe static void ConvertReferenceToManaged(NativeReferenceHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arne(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Converts in the reverse direction: the managed processor goes in, and the native side is
	/// reached through a pointer to a pointer. Both are passed to arpq together with convParam.
	/// </summary>
	internal unsafe static void ConvertFailuresProcessorToNative(ref Autodesk.Revit.Proxy.DB.IFailuresProcessorBase managedObj, IFailuresProcessor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
	{
		arpq(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The cast runs before the null-conditional. A null managedObj casts to null and skips the
	/// call, while a non-null object of another type would throw InvalidCastException.
	/// </summary>
	internal unsafe static void ConvertRenderingAssetToManaged(RenderingAsset* nativeObj, ref Autodesk.Revit.Proxy.DB.Visual.AssetProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arqb(nativeObj, ref managedObj);
		((Autodesk.Revit.Proxy.DB.Visual.AssetPropertyProxy)managedObj)?.SetReadOnlyInternal(true);
	}

	/// <summary>
	/// Native-bound conversion for a failure message. asfy receives the managed object, the native
	/// pointer slot and convParam.
	/// </summary>
	internal unsafe static void ConvertFailureMessageToNative(ref Autodesk.Revit.Proxy.DB.FailureMessageProxy managedObj, FailureMessage** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		asfy(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Identity: returns t unchanged.
	/// </summary>
	internal static unsafe FailureMessage* IdentityFailureMessage(FailureMessage* t)
	{
		return t;
	}

	/// <summary>
	/// Uses the same NativeHandle type that ToHomeCamera reads. asgd performs the fill.
	/// </summary>
	internal static unsafe void ConvertHomeCameraToManaged(NativeHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.HomeCameraProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		asgd(nativeObj, ref managedObj);
	}

	/// <summary>
	/// char and ushort are both 16 bits wide, so the cast passes the argument's code units
	/// unchanged, while fmt is passed as char* without a cast.
	/// </summary>
	internal static unsafe void FormatAString(AString* h, char* fmt, char* argument)
	{
		bhzs(h, fmt, (ushort*)argument);
	}

	/// <summary>
	/// Fills the proxy type that DispatchExternalDataTypeUpdatedDataSourceIntoDocument receives.
	/// </summary>
	internal unsafe static void ConvertExternalDataTypeUpdatedToManaged(ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpd(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertExternalDataTypeUpdatingToManaged(ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpe(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertProjectBrowserDataChangedToManaged(ProjectBrowserDataChangedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ProjectBrowserDataChangedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arqa(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Matches the server-failure-resolution dispatcher. arpc performs the fill.
	/// </summary>
	internal unsafe static void ConvertExternalDataTypeServerFailureResolutionExecutingToManaged(ExternalDataTypeServerFailureResolutionExecutingEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ExternalDataTypeServerFailureResolutionExecutingEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpc(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertExternalDataInstanceRemovedToManaged(ExternalDataInstanceRemovedFromDocumentEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceRemovedFromDocumentEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpa(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertExternalDataInstanceRemovingToManaged(ExternalDataInstanceRemovingFromDocumentEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceRemovingFromDocumentEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpb(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The added and adding converters use aroy and aroz. Note that aroy serves the completed event
	/// here.
	/// </summary>
	internal unsafe static void ConvertExternalDataInstanceAddedToManaged(ExternalDataInstanceAddedIntoDocumentEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceAddedIntoDocumentEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		aroy(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertExternalDataInstanceAddingToManaged(ExternalDataInstanceAddingIntoDocumentEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ExternalDataInstanceAddingIntoDocumentEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		aroz(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Fills the proxy for the reloaded event through aroh, and the reloading variant below uses
	/// aroi.
	/// </summary>
	internal unsafe static void ConvertDocumentReloadedLatestToManaged(DocumentReloadedLatestEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.DocumentReloadedLatestEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		aroh(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertDocumentReloadingLatestToManaged(DocumentReloadingLatestEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.DocumentReloadingLatestEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		aroi(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertGetFolderContentsRequestedToManaged(GetFolderContentsRequestedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.GetFolderContentsRequestedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpn(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertGetProjectsRequestedToManaged(GetProjectsRequestedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.GetProjectsRequestedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpp(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Fills the hub-request proxy through arpo. Project requests use arpp, and folder contents use
	/// arpn.
	/// </summary>
	internal unsafe static void ConvertGetHubsRequestedToManaged(GetHubsRequestedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.GetHubsRequestedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpo(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertPositionsSavedToManaged(PositionsSavedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.PositionsSavedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpy(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertElementTypeDuplicatedToManaged(ElementTypeDuplicatedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ElementTypeDuplicatedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		aroq(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertElementTypeDuplicatingToManaged(ElementTypeDuplicatingEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ElementTypeDuplicatingEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		aror(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertFamilyLoadedToManaged(FamilyLoadedIntoDocumentEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.FamilyLoadedIntoDocumentEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arph(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertFamilyLoadingToManaged(FamilyLoadingIntoDocumentEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.FamilyLoadingIntoDocumentEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpi(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertDocumentWorksharingEnabledToManaged(DocumentWorksharingEnabledEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.DocumentWorksharingEnabledEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arop(nativeObj, ref managedObj);
	}

	/// <summary>
	/// This and the converters after it have no dispatcher shown in this class. They still share
	/// the native-pointer-in, ref-proxy-out shape.
	/// </summary>
	internal unsafe static void ConvertProgressChangedToManaged(ProgressChangedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ProgressChangedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpz(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertWorksharedOperationProgressChangedToManaged(WorksharedOperationProgressChangedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.WorksharedOperationProgressChangedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arqj(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertLinkedResourceOpenedToManaged(LinkedResourceOpenedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.LinkedResourceOpenedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpt(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertLinkedResourceOpeningToManaged(LinkedResourceOpeningEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.LinkedResourceOpeningEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpu(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Uses arog for the ready-to-save event. The synchronized and synchronizing events use aron
	/// and aroo.
	/// </summary>
	internal unsafe static void ConvertDocumentReadyToSaveToCentralToManaged(DocumentReadyToSaveToCentralEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.DocumentReadyToSaveToCentralEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arog(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertDocumentSynchronizedWithCentralToManaged(DocumentSynchronizedWithCentralEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.DocumentSynchronizedWithCentralEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		aron(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertDocumentSynchronizingWithCentralToManaged(DocumentSynchronizingWithCentralEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.DocumentSynchronizingWithCentralEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		aroo(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertDocumentOpenedToManaged(DocumentOpenedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.DocumentOpenedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		aroc(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertDocumentOpeningToManaged(DocumentOpeningEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.DocumentOpeningEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arod(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Fills the views-exported proxy through arqh, and the views-exporting variant below uses
	/// arqi.
	/// </summary>
	internal unsafe static void ConvertViewsExportedByContextToManaged(ViewsExportedByContextEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ViewsExportedByContextEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arqh(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertViewsExportingByContextToManaged(ViewsExportingByContextEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ViewsExportingByContextEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arqi(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertViewExportedToManaged(ViewExportedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ViewExportedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arqd(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertViewExportingToManaged(ViewExportingEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.ViewExportingEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arqe(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The file exported, exporting, imported and importing converters use arpj, arpk, arpl and
	/// arpm in that order.
	/// </summary>
	internal unsafe static void ConvertFileExportedToManaged(FileExportedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.FileExportedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpj(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertFileExportingToManaged(FileExportingEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.FileExportingEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpk(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertFileImportedToManaged(FileImportedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.FileImportedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpl(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertFileImportingToManaged(FileImportingEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.FileImportingEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		arpm(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Fills the document-created proxy through aroa, with the same ref-out shape as the other
	/// event converters.
	/// </summary>
	internal unsafe static void ConvertDocumentCreatedToManaged(DocumentCreatedEventArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.DocumentCreatedEventArgsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		aroa(nativeObj, ref managedObj);
	}
}
