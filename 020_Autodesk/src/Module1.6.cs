/*
 * Connects native event sources to managed proxy objects through thin static forwarders in one
 * partial class, none of which keeps any state. Each event has a Subscribe method and a Convert
 * method. Subscribe registers an observer, under its id, with bhzu against a source produced by a
 * parameterless call. Convert passes a typed native args pointer and the caller's proxy variable
 * to a helper of its own. A later block of Dispatch methods hands a native args pointer, a proxy
 * that already exists and a handler delegate to a helper, and returns that helper's
 * EventReturnCode.Enum as is. ConvertHomeCamera is the only method with a branch of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Events;
using autodesk.revit.@internal;
using adwin;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Plumbing;
using atdatawrapper;
using UIElements;
using ArrayOf;

internal partial class Module1
{
	/// <summary>
	/// Fills the caller's HomeCameraProxy variable from a native handle. It is the one converter
	/// here that tests its input before forwarding, so an empty handle becomes a null proxy without
	/// asgd being reached.
	/// </summary>
	internal static unsafe void ConvertHomeCamera(NativeHandle* nativeObj, ref HomeCameraProxy managedObj, _api_proxytype_tag_owner _)
	{
		// The handle's leading eight bytes are read as one 64-bit value, and zero there means
		// empty. For example, a handle whose first word is 0 yields null, while a first word of 1
		// goes on to asgd even if the rest of the handle is zero. nativeObj itself is dereferenced
		// with no check, so it must point at readable memory.
		if (*(long*)nativeObj == 0)
		{
			// Assigning null matters because managedObj is a ref slot. Without this line the
			// caller's variable would keep whatever proxy it held before the call, and an empty
			// handle would leave a stale object in place.
			managedObj = null;
			// Returning here means asgd never receives a handle whose first word is zero.
			return;
		}
		// A nonzero handle goes to asgd along with the same ref slot, so whatever asgd stores
		// lands directly in the caller's variable.
		asgd(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Every Subscribe method in this class calls the same registrar, bhzu, with id and pObserver
	/// in the same positions. The first argument is the only per-event input, so it alone selects
	/// the source the observer is attached to. Copying a method and forgetting to change that call
	/// would wire the observer to another event's source.
	/// </summary>
	internal static unsafe void SubscribeExternalDataTypeUpdatedDataSourceIntoDocument(ObserverId id, NativeObserverHandle* pObserver)
	{
		// bigd() runs on each subscription, before bhzu is entered, and its result is passed
		// straight through. id and pObserver are forwarded untouched, and the method returns void,
		// so the caller gets no status back from here.
		bhzu(bigd(), id, pObserver);
	}

	/// <summary>
	/// Forwards to arpd with the caller's ref slot, so arpd's assignment becomes the caller's
	/// value. Unlike ConvertHomeCamera, this method makes no zero or null test of its own.
	/// </summary>
	internal static unsafe void ConvertExternalDataTypeUpdatedDataSourceIntoDocumentArgs(ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgs* nativeObj, ref ExternalDataTypeUpdatedDataSourceIntoDocumentEventArgsProxy managedObj)
	{
		arpd(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Identical in shape to the method above; only the source changes, bige() instead of bigd().
	/// Each Subscribe call registers against exactly one source, so observing both events takes two
	/// calls.
	/// </summary>
	internal static unsafe void SubscribeExternalDataTypeUpdatingDataSourceIntoDocument(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bige(), id, pObserver);
	}

	/// <summary>
	/// Each converter takes a pointer typed to its own event-args struct and a proxy typed to
	/// match. The compiler therefore rejects passing one event's args to another event's converter.
	/// The Subscribe methods have no such guard, since they all take ObserverId and
	/// NativeObserverHandle*.
	/// </summary>
	internal static unsafe void ConvertExternalDataTypeUpdatingDataSourceIntoDocumentArgs(ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgs* nativeObj, ref ExternalDataTypeUpdatingDataSourceIntoDocumentEventArgsProxy managedObj)
	{
		arpe(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Like the others, the source here is fixed in code. Registering under a different id does not
	/// change which source bifs() yields, because id is only passed along.
	/// </summary>
	internal static unsafe void SubscribeProjectBrowserDataChanged(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bifs(), id, pObserver);
	}

	/// <summary>
	/// Helper names follow no order that can be relied on: this converter calls arqa, while its
	/// neighbours call arpd, arpe and arpc. Check each pairing by its args and proxy types, not by
	/// position in the file.
	/// </summary>
	internal static unsafe void ConvertProjectBrowserDataChangedArgs(ProjectBrowserDataChangedEventArgs* nativeObj, ref ProjectBrowserDataChangedEventArgsProxy managedObj)
	{
		arqa(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeExternalDataTypeServerFailureResolutionExecuting(ObserverId id, NativeObserverHandle* pObserver)
	{
		// bigf() is evaluated fresh on every call, so this method does not cache a source between
		// subscriptions.
		bhzu(bigf(), id, pObserver);
	}

	internal static unsafe void ConvertExternalDataTypeServerFailureResolutionExecutingArgs(ExternalDataTypeServerFailureResolutionExecutingEventArgs* nativeObj, ref ExternalDataTypeServerFailureResolutionExecutingEventArgsProxy managedObj)
	{
		arpc(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Adding a new event means one Subscribe with its own source call and one Convert with its own
	/// helper. Reusing an existing source call would register the observer against that other
	/// event.
	/// </summary>
	internal static unsafe void SubscribeExternalDataInstanceRemovedFromDocument(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bigg(), id, pObserver);
	}

	internal static unsafe void ConvertExternalDataInstanceRemovedFromDocumentArgs(ExternalDataInstanceRemovedFromDocumentEventArgs* nativeObj, ref ExternalDataInstanceRemovedFromDocumentEventArgsProxy managedObj)
	{
		// The ref proxy may already hold a value when this runs; whether it is replaced is left
		// entirely to arpa, since this method only forwards.
		arpa(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeExternalDataInstanceRemovingFromDocument(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bigh(), id, pObserver);
	}

	internal static unsafe void ConvertExternalDataInstanceRemovingFromDocumentArgs(ExternalDataInstanceRemovingFromDocumentEventArgs* nativeObj, ref ExternalDataInstanceRemovingFromDocumentEventArgsProxy managedObj)
	{
		arpb(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeExternalDataInstanceAddedIntoDocument(ObserverId id, NativeObserverHandle* pObserver)
	{
		// pObserver is a raw pointer passed on unchecked; the memory it points to must stay valid
		// for as long as bhzu's registration depends on it.
		bhzu(bigi(), id, pObserver);
	}

	internal static unsafe void ConvertExternalDataInstanceAddedIntoDocumentArgs(ExternalDataInstanceAddedIntoDocumentEventArgs* nativeObj, ref ExternalDataInstanceAddedIntoDocumentEventArgsProxy managedObj)
	{
		aroy(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeExternalDataInstanceAddingIntoDocument(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bigj(), id, pObserver);
	}

	internal static unsafe void ConvertExternalDataInstanceAddingIntoDocumentArgs(ExternalDataInstanceAddingIntoDocumentEventArgs* nativeObj, ref ExternalDataInstanceAddingIntoDocumentEventArgsProxy managedObj)
	{
		aroz(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentReloadedLatest(ObserverId id, NativeObserverHandle* pObserver)
	{
		// The reload pair uses bigr() and bigs() as its sources; the two methods are otherwise
		// line-for-line the same as every other Subscribe here.
		bhzu(bigr(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentReloadedLatestArgs(DocumentReloadedLatestEventArgs* nativeObj, ref DocumentReloadedLatestEventArgsProxy managedObj)
	{
		aroh(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentReloadingLatest(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bigs(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentReloadingLatestArgs(DocumentReloadingLatestEventArgs* nativeObj, ref DocumentReloadingLatestEventArgsProxy managedObj)
	{
		aroi(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeGetFolderContentsRequested(ObserverId id, NativeObserverHandle* pObserver)
	{
		// The three request events that follow (folder contents, projects, hubs) each bind to
		// their own source call. They share no code beyond bhzu, so changing one leaves the other
		// two as they were.
		bhzu(bifz(), id, pObserver);
	}

	internal static unsafe void ConvertGetFolderContentsRequestedArgs(GetFolderContentsRequestedEventArgs* nativeObj, ref GetFolderContentsRequestedEventArgsProxy managedObj)
	{
		arpn(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeGetProjectsRequested(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bifx(), id, pObserver);
	}

	internal static unsafe void ConvertGetProjectsRequestedArgs(GetProjectsRequestedEventArgs* nativeObj, ref GetProjectsRequestedEventArgsProxy managedObj)
	{
		// Forwards to arpp. The GetProjects proxy type it fills differs from the GetHubs and
		// GetFolderContents proxies, so the three cannot be swapped even though their bodies look
		// alike.
		arpp(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeGetHubsRequested(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bify(), id, pObserver);
	}

	internal static unsafe void ConvertGetHubsRequestedArgs(GetHubsRequestedEventArgs* nativeObj, ref GetHubsRequestedEventArgsProxy managedObj)
	{
		arpo(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribePositionsSaved(ObserverId id, NativeObserverHandle* pObserver)
	{
		// A single registration against bigu(); nothing here ties it to a document, since the only
		// inputs are the source, id and pObserver.
		bhzu(bigu(), id, pObserver);
	}

	internal static unsafe void ConvertPositionsSavedArgs(PositionsSavedEventArgs* nativeObj, ref PositionsSavedEventArgsProxy managedObj)
	{
		arpy(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeElementTypeDuplicated(ObserverId id, NativeObserverHandle* pObserver)
	{
		// The duplicated and duplicating variants below are registered separately, through bigo()
		// and bigp(), so each needs its own subscription.
		bhzu(bigo(), id, pObserver);
	}

	internal static unsafe void ConvertElementTypeDuplicatedArgs(ElementTypeDuplicatedEventArgs* nativeObj, ref ElementTypeDuplicatedEventArgsProxy managedObj)
	{
		aroq(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeElementTypeDuplicating(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bigp(), id, pObserver);
	}

	internal static unsafe void ConvertElementTypeDuplicatingArgs(ElementTypeDuplicatingEventArgs* nativeObj, ref ElementTypeDuplicatingEventArgsProxy managedObj)
	{
		aror(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeFamilyLoadedIntoDocument(ObserverId id, NativeObserverHandle* pObserver)
	{
		// The family-load pair follows the same pattern, with sources biga() and bigb() and
		// converters arph and arpi.
		bhzu(biga(), id, pObserver);
	}

	internal static unsafe void ConvertFamilyLoadedIntoDocumentArgs(FamilyLoadedIntoDocumentEventArgs* nativeObj, ref FamilyLoadedIntoDocumentEventArgsProxy managedObj)
	{
		arph(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeFamilyLoadingIntoDocument(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bigb(), id, pObserver);
	}

	internal static unsafe void ConvertFamilyLoadingIntoDocumentArgs(FamilyLoadingIntoDocumentEventArgs* nativeObj, ref FamilyLoadingIntoDocumentEventArgsProxy managedObj)
	{
		arpi(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentWorksharingEnabled(ObserverId id, NativeObserverHandle* pObserver)
	{
		// Only this one method binds bigq(); no other Subscribe here calls it.
		bhzu(bigq(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentWorksharingEnabledArgs(DocumentWorksharingEnabledEventArgs* nativeObj, ref DocumentWorksharingEnabledEventArgsProxy managedObj)
	{
		arop(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeProgressChanged(ObserverId id, NativeObserverHandle* pObserver)
	{
		// Two progress events exist side by side, this one through bift() and the workshared one
		// below through bifr(). Their args types differ, so each needs its own converter and
		// dispatcher.
		bhzu(bift(), id, pObserver);
	}

	internal static unsafe void ConvertProgressChangedArgs(ProgressChangedEventArgs* nativeObj, ref ProgressChangedEventArgsProxy managedObj)
	{
		// Fills a ProgressChangedEventArgsProxy, the same proxy type that DispatchProgressChanged
		// takes as pManagedArgs, so the result of this call can be passed straight on.
		arpz(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeWorksharedOperationProgressChanged(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bifr(), id, pObserver);
	}

	internal static unsafe void ConvertWorksharedOperationProgressChangedArgs(WorksharedOperationProgressChangedEventArgs* nativeObj, ref WorksharedOperationProgressChangedEventArgsProxy managedObj)
	{
		arqj(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeLinkedResourceOpened(ObserverId id, NativeObserverHandle* pObserver)
	{
		// The linked-resource pair binds bifv() and bifw(); both proxies come back through ref, so
		// the caller must supply a variable for each.
		bhzu(bifv(), id, pObserver);
	}

	internal static unsafe void ConvertLinkedResourceOpenedArgs(LinkedResourceOpenedEventArgs* nativeObj, ref LinkedResourceOpenedEventArgsProxy managedObj)
	{
		arpt(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeLinkedResourceOpening(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bifw(), id, pObserver);
	}

	internal static unsafe void ConvertLinkedResourceOpeningArgs(LinkedResourceOpeningEventArgs* nativeObj, ref LinkedResourceOpeningEventArgsProxy managedObj)
	{
		arpu(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentReadyToSaveToCentral(ObserverId id, NativeObserverHandle* pObserver)
	{
		// The three central-model events, ready-to-save, synchronized and synchronizing, use
		// bigt(), bigv() and bigw(), each with its own converter.
		bhzu(bigt(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentReadyToSaveToCentralArgs(DocumentReadyToSaveToCentralEventArgs* nativeObj, ref DocumentReadyToSaveToCentralEventArgsProxy managedObj)
	{
		arog(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentSynchronizedWithCentral(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bigv(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentSynchronizedWithCentralArgs(DocumentSynchronizedWithCentralEventArgs* nativeObj, ref DocumentSynchronizedWithCentralEventArgsProxy managedObj)
	{
		aron(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentSynchronizingWithCentral(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bigw(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentSynchronizingWithCentralArgs(DocumentSynchronizingWithCentralEventArgs* nativeObj, ref DocumentSynchronizingWithCentralEventArgsProxy managedObj)
	{
		aroo(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentOpened(ObserverId id, NativeObserverHandle* pObserver)
	{
		// Document-open events draw their sources from the bih group: bihf() here and bihg() for
		// the opening variant.
		bhzu(bihf(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentOpenedArgs(DocumentOpenedEventArgs* nativeObj, ref DocumentOpenedEventArgsProxy managedObj)
	{
		aroc(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentOpening(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bihg(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentOpeningArgs(DocumentOpeningEventArgs* nativeObj, ref DocumentOpeningEventArgsProxy managedObj)
	{
		arod(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeViewsExportedByContext(ObserverId id, NativeObserverHandle* pObserver)
	{
		// The export and import events that follow take their sources from the bim group. Each
		// Subscribe still passes its own call, bimg() through bimn(), and none is shared.
		bhzu(bimg(), id, pObserver);
	}

	internal static unsafe void ConvertViewsExportedByContextArgs(ViewsExportedByContextEventArgs* nativeObj, ref ViewsExportedByContextEventArgsProxy managedObj)
	{
		arqh(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeViewsExportingByContext(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bimh(), id, pObserver);
	}

	internal static unsafe void ConvertViewsExportingByContextArgs(ViewsExportingByContextEventArgs* nativeObj, ref ViewsExportingByContextEventArgsProxy managedObj)
	{
		arqi(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeViewExported(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bimi(), id, pObserver);
	}

	internal static unsafe void ConvertViewExportedArgs(ViewExportedEventArgs* nativeObj, ref ViewExportedEventArgsProxy managedObj)
	{
		// For example, a ViewExportedEventArgs pointer goes to arqd and fills a
		// ViewExportedEventArgsProxy, which is the proxy type DispatchViewExported expects.
		arqd(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeViewExporting(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bimj(), id, pObserver);
	}

	internal static unsafe void ConvertViewExportingArgs(ViewExportingEventArgs* nativeObj, ref ViewExportingEventArgsProxy managedObj)
	{
		arqe(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeFileExported(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bimk(), id, pObserver);
	}

	internal static unsafe void ConvertFileExportedArgs(FileExportedEventArgs* nativeObj, ref FileExportedEventArgsProxy managedObj)
	{
		arpj(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeFileExporting(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(biml(), id, pObserver);
	}

	internal static unsafe void ConvertFileExportingArgs(FileExportingEventArgs* nativeObj, ref FileExportingEventArgsProxy managedObj)
	{
		arpk(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeFileImported(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bimm(), id, pObserver);
	}

	internal static unsafe void ConvertFileImportedArgs(FileImportedEventArgs* nativeObj, ref FileImportedEventArgsProxy managedObj)
	{
		arpl(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeFileImporting(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bimn(), id, pObserver);
	}

	internal static unsafe void ConvertFileImportingArgs(FileImportingEventArgs* nativeObj, ref FileImportingEventArgsProxy managedObj)
	{
		arpm(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentCreated(ObserverId id, NativeObserverHandle* pObserver)
	{
		// The create, close and print pairs below continue the same layout: each event has one
		// Subscribe with its own bih source and one Convert with its own helper.
		bhzu(bihh(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentCreatedArgs(DocumentCreatedEventArgs* nativeObj, ref DocumentCreatedEventArgsProxy managedObj)
	{
		aroa(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentCreating(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bihi(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentCreatingArgs(DocumentCreatingEventArgs* nativeObj, ref DocumentCreatingEventArgsProxy managedObj)
	{
		arob(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentClosed(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bihj(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentClosedArgs(DocumentClosedEventArgs* nativeObj, ref DocumentClosedEventArgsProxy managedObj)
	{
		arny(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentClosing(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bihk(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentClosingArgs(DocumentClosingEventArgs* nativeObj, ref DocumentClosingEventArgsProxy managedObj)
	{
		arnz(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeViewPrinted(ObserverId id, NativeObserverHandle* pObserver)
	{
		// The view-print pair is separate from the document-print pair further down. They bind
		// bihb() and bihc() versus bihd() and bihe(), so subscribing to one pair leaves the other
		// unregistered.
		bhzu(bihb(), id, pObserver);
	}

	internal static unsafe void ConvertViewPrintedArgs(ViewPrintedEventArgs* nativeObj, ref ViewPrintedEventArgsProxy managedObj)
	{
		arqf(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeViewPrinting(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bihc(), id, pObserver);
	}

	internal static unsafe void ConvertViewPrintingArgs(ViewPrintingEventArgs* nativeObj, ref ViewPrintingEventArgsProxy managedObj)
	{
		arqg(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentPrinted(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bihd(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentPrintedArgs(DocumentPrintedEventArgs* nativeObj, ref DocumentPrintedEventArgsProxy managedObj)
	{
		aroe(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentPrinting(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bihe(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentPrintingArgs(DocumentPrintingEventArgs* nativeObj, ref DocumentPrintingEventArgsProxy managedObj)
	{
		arof(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentSavedAs(ObserverId id, NativeObserverHandle* pObserver)
	{
		// The save-as and save pairs bind bigx(), bigy(), bigz() and biha(); the four converters
		// fill four distinct proxy types.
		bhzu(bigx(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentSavedAsArgs(DocumentSavedAsEventArgs* nativeObj, ref DocumentSavedAsEventArgsProxy managedObj)
	{
		aroj(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentSavingAs(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bigy(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentSavingAsArgs(DocumentSavingAsEventArgs* nativeObj, ref DocumentSavingAsEventArgsProxy managedObj)
	{
		arol(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentSaved(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bigz(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentSavedArgs(DocumentSavedEventArgs* nativeObj, ref DocumentSavedEventArgsProxy managedObj)
	{
		arok(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentSaving(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(biha(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentSavingArgs(DocumentSavingEventArgs* nativeObj, ref DocumentSavingEventArgsProxy managedObj)
	{
		arom(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeFailuresProcessing(ObserverId id, NativeObserverHandle* pObserver)
	{
		// FailuresProcessing binds bigc(); its converter arpg fills the proxy that
		// DispatchFailuresProcessing later takes.
		bhzu(bigc(), id, pObserver);
	}

	internal static unsafe void ConvertFailuresProcessingArgs(FailuresProcessingEventArgs* nativeObj, ref FailuresProcessingEventArgsProxy managedObj)
	{
		arpg(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeLoadLinkException(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bifu(), id, pObserver);
	}

	internal static unsafe void ConvertLoadLinkExceptionArgs(LoadLinkExceptionEventArgs* nativeObj, ref LoadLinkExceptionEventArgsProxy managedObj)
	{
		arpv(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeDocumentChanged(ObserverId id, NativeObserverHandle* pObserver)
	{
		// bihl() is the source for document changes. As with the rest, id only tags the
		// registration and does not pick the source.
		bhzu(bihl(), id, pObserver);
	}

	internal static unsafe void ConvertDocumentChangedArgs(DocumentChangedEventArgs* nativeObj, ref DocumentChangedEventArgsProxy managedObj)
	{
		arnx(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeExtendedApiToConfigure(ObserverId id, NativeObserverHandle* pObserver)
	{
		// The last two Subscribe methods, this one and the application-initialized one below,
		// differ from the rest only in their source calls, bigk() and bimo().
		bhzu(bigk(), id, pObserver);
	}

	internal static unsafe void ConvertExtendedApiToConfigureArgs(ExtendedApiToConfigureEventArgs* nativeObj, ref ExtendedApiToConfigureEventArgsProxy managedObj)
	{
		arox(nativeObj, ref managedObj);
	}

	internal static unsafe void SubscribeApplicationInitialized(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhzu(bimo(), id, pObserver);
	}

	internal static unsafe void ConvertApplicationInitializedArgs(ApplicationInitializedEventArgs* nativeObj, ref ApplicationInitializedEventArgsProxy managedObj)
	{
		// arnr fills the ApplicationInitializedEventArgsProxy that DispatchApplicationInitialized
		// receives next as pManagedArgs.
		arnr(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The Dispatch methods each take the native args pointer and a proxy that already exists, side
	/// by side; none builds a proxy itself, so one must be ready beforehand, for instance from the
	/// matching Convert. handlers is typed as plain Delegate, so the compiler does not check it
	/// against the event. The helper's EventReturnCode.Enum is returned with no change or
	/// inspection.
	/// </summary>
	internal static unsafe EventReturnCode.Enum DispatchApplicationInitialized(object sender, ApplicationInitializedEventArgs* eventArgs, ApplicationInitializedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumb(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchExtendedApiToConfigure(object sender, ExtendedApiToConfigureEventArgs* eventArgs, ExtendedApiToConfigureEventArgsProxy pManagedArgs, Delegate handlers)
	{
		// sender is typed object and passed on unchanged. This method adds no type test, so any
		// check on it falls to aumd.
		return aumd(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentChanged(object sender, DocumentChangedEventArgs* eventArgs, DocumentChangedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		// For example, a DocumentChangedEventArgs pointer and the DocumentChangedEventArgsProxy
		// filled by ConvertDocumentChangedArgs are given to aume together with handlers. The code
		// aume returns is exactly what the caller sees.
		return aume(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchLoadLinkException(object sender, LoadLinkExceptionEventArgs* eventArgs, LoadLinkExceptionEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumf(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchFailuresProcessing(object sender, FailuresProcessingEventArgs* eventArgs, FailuresProcessingEventArgsProxy pManagedArgs, Delegate handlers)
	{
		// Neither eventArgs nor pManagedArgs is tested for null here; both reach aumg just as the
		// caller passed them.
		return aumg(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentSaving(object sender, DocumentSavingEventArgs* eventArgs, DocumentSavingEventArgsProxy pManagedArgs, Delegate handlers)
	{
		// The save-family dispatchers that follow, saving, saved, saving-as and saved-as, call
		// aumh through aumk. Each is bound by its parameter types to its own args and proxy.
		return aumh(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentSaved(object sender, DocumentSavedEventArgs* eventArgs, DocumentSavedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumi(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentSavingAs(object sender, DocumentSavingAsEventArgs* eventArgs, DocumentSavingAsEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumj(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentSavedAs(object sender, DocumentSavedAsEventArgs* eventArgs, DocumentSavedAsEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumk(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentPrinting(object sender, DocumentPrintingEventArgs* eventArgs, DocumentPrintingEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return auml(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentPrinted(object sender, DocumentPrintedEventArgs* eventArgs, DocumentPrintedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumm(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchViewPrinting(object sender, ViewPrintingEventArgs* eventArgs, ViewPrintingEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumn(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchViewPrinted(object sender, ViewPrintedEventArgs* eventArgs, ViewPrintedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumo(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentClosing(object sender, DocumentClosingEventArgs* eventArgs, DocumentClosingEventArgsProxy pManagedArgs, Delegate handlers)
	{
		// The closing and closed dispatchers use separate helpers, aump and aumq. Their args types
		// differ, so one cannot stand in for the other at compile time.
		return aump(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentClosed(object sender, DocumentClosedEventArgs* eventArgs, DocumentClosedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumq(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentCreating(object sender, DocumentCreatingEventArgs* eventArgs, DocumentCreatingEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumr(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentCreated(object sender, DocumentCreatedEventArgs* eventArgs, DocumentCreatedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aums(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchFileImporting(object sender, FileImportingEventArgs* eventArgs, FileImportingEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumt(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchFileImported(object sender, FileImportedEventArgs* eventArgs, FileImportedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumu(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchFileExporting(object sender, FileExportingEventArgs* eventArgs, FileExportingEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumv(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchFileExported(object sender, FileExportedEventArgs* eventArgs, FileExportedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		// Returns aumw's code unchanged. Because the return type is EventReturnCode.Enum, any
		// value aumw yields passes through with no mapping or default applied here.
		return aumw(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchViewExporting(object sender, ViewExportingEventArgs* eventArgs, ViewExportingEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumx(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchViewExported(object sender, ViewExportedEventArgs* eventArgs, ViewExportedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumy(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchViewsExportingByContext(object sender, ViewsExportingByContextEventArgs* eventArgs, ViewsExportingByContextEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aumz(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchViewsExportedByContext(object sender, ViewsExportedByContextEventArgs* eventArgs, ViewsExportedByContextEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return auna(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentOpening(object sender, DocumentOpeningEventArgs* eventArgs, DocumentOpeningEventArgsProxy pManagedArgs, Delegate handlers)
	{
		// The opening and opened dispatchers go to aunb and aunc; each takes the proxy type filled
		// by its own Convert method earlier in the class.
		return aunb(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentOpened(object sender, DocumentOpenedEventArgs* eventArgs, DocumentOpenedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunc(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentSynchronizingWithCentral(object sender, DocumentSynchronizingWithCentralEventArgs* eventArgs, DocumentSynchronizingWithCentralEventArgsProxy pManagedArgs, Delegate handlers)
	{
		// The three central-model dispatchers here call aund, aune and aunf. Like the rest, they
		// hold nothing between calls, so each dispatch depends only on its arguments.
		return aund(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentSynchronizedWithCentral(object sender, DocumentSynchronizedWithCentralEventArgs* eventArgs, DocumentSynchronizedWithCentralEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aune(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchDocumentReadyToSaveToCentral(object sender, DocumentReadyToSaveToCentralEventArgs* eventArgs, DocumentReadyToSaveToCentralEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunf(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchLinkedResourceOpening(object sender, LinkedResourceOpeningEventArgs* eventArgs, LinkedResourceOpeningEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aung(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchLinkedResourceOpened(object sender, LinkedResourceOpenedEventArgs* eventArgs, LinkedResourceOpenedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		return aunh(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchWorksharedOperationProgressChanged(object sender, WorksharedOperationProgressChangedEventArgs* eventArgs, WorksharedOperationProgressChangedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		// The workshared progress dispatcher takes a different args and proxy pair from the plain
		// progress one below, so the two cannot share a helper through these signatures.
		return auni(sender, eventArgs, pManagedArgs, handlers);
	}

	internal static unsafe EventReturnCode.Enum DispatchProgressChanged(object sender, ProgressChangedEventArgs* eventArgs, ProgressChangedEventArgsProxy pManagedArgs, Delegate handlers)
	{
		// Last of the dispatchers: it forwards to aunj and returns its EventReturnCode.Enum
		// unchanged, the same pass-through rule that every Dispatch method in this class keeps.
		return aunj(sender, eventArgs, pManagedArgs, handlers);
	}
}
