/*
 * Converts values between managed proxy objects and the native pointers, handles and enums they
 * wrap, as static helpers on Module1. The ToNative helpers write a proxy's native pointer or enum
 * value into a slot the caller supplies. The FromNative helpers build a proxy around a native
 * pointer; some first take the pointer out of its handle. For a null proxy, the
 * ManagedProxyToNativeParameter decides the outcome: no parameter leaves the slot alone,
 * PassDefaultForNull writes a null pointer, and any other option throws. Other helpers build
 * event-argument proxies, run disposal steps chosen by flag bits, or cast enums by number.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Events;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;

internal unsafe partial class Module1
{
    /// <summary>
    /// Writes the native FailureMessageKey behind managedObj into *nativeObj, which must point to
    /// writable storage whenever a write happens. For a non-null proxy the result comes straight
    /// from getNativeObjectAsFailureMessageKey, and nothing here changes the proxy. Every ToNative
    /// converter below for a reference type repeats this three-way handling of null, so a change to
    /// the rule has to be made in each one.
    /// </summary>
    internal static void MarshalFailureMessageKeyToNative(FailureMessageKeyProxy? managedObj, FailureMessageKey** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Only a null proxy leads to a choice, and convParam picks one of three outcomes.
        if (managedObj == null)
        {
            // With no conversion parameter the method returns without writing, so *nativeObj keeps
            // whatever the caller stored there beforehand.
            if (convParam is null)
                return;
            // PassDefaultForNull lets a null proxy through as a null native pointer. A caller that
            // accepts an optional key gets *nativeObj == null instead of an exception.
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            // h only names this converter inside the exception's function id.
            string h = "APIFailureMessageKeyProxyTypeConverter::ManagedToNative";
            // Any other option rejects the null. The exception carries convParam.ArgName, so the
            // message points at the offending argument, along with convParam's own text.
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitDBCoreAPI\\inc\\APIFailureMessageKeyProxyTypeConverter.h", 69, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsFailureMessageKey();
    }

    /// <summary>
    /// Turns a FailureMessageHandle into a proxy that takes over the native message. The handle is
    /// read as if its first field were the FailureMessage pointer.
    /// </summary>
    internal static void MarshalFailureMessageFromNative(FailureMessageHandle* nativeObj, ref FailureMessageProxy? managedObj)
    {
        // Reads that pointer by casting the handle. A null pointer gives a null proxy and leaves
        // the handle untouched.
        FailureMessage* v = *(FailureMessage**) nativeObj;
        if (v == null)
            managedObj = null;
        else
        {
            *(FailureMessage**) nativeObj = null;
            // The true argument marks the proxy as owning the native object, which matches the
            // handle having just been cleared.
            managedObj = new FailureMessageProxy(v, true);
        }
    }

    /// <summary>
    /// Same null rules as the FailureMessageKey converter. A non-null proxy yields
    /// getNativeObjectAsFDXExportOptions.
    /// </summary>
    internal static void MarshalFDXExportOptionsToNative(FDXExportOptionsProxy? managedObj, FDXExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APIFDXExportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIFDXExportOptionsProxyTypeConverter.h", 79, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsFDXExportOptions();
    }

    /// <summary>
    /// Same pattern for import options, using getNativeObjectAsFDXImportOptions. Only the converter
    /// name in the null exception differs.
    /// </summary>
    internal static void MarshalFDXImportOptionsToNative(FDXImportOptionsProxy? managedObj, FDXImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APIFDXImportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIFDXImportOptionsProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsFDXImportOptions();
    }

    /// <summary>
    /// Same pattern for the JSON export options; the pointer comes from
    /// getNativeObjectAsFDXJSONExportOptions.
    /// </summary>
    internal static void MarshalFDXJSONExportOptionsToNative(FDXJSONExportOptionsProxy? managedObj, FDXJSONExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APIFDXJSONExportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIFDXJSONExportOptionsProxyTypeConverter.h", 79, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsFDXJSONExportOptions();
    }

    /// <summary>
    /// Same pattern; a non-null proxy yields getNativeObjectAsGBXMLExportOptions.
    /// </summary>
    internal static void MarshalGBXMLExportOptionsToNative(GBXMLExportOptionsProxy? managedObj, GBXMLExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APIGBXMLExportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIGBXMLExportOptionsProxyTypeConverter.h", 82, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsGBXMLExportOptions();
    }

    /// <summary>
    /// Maps a FaceProxy to a GFace pointer. The proxy and native type names differ here, and the
    /// getter is getNativeObjectAsConstGFace, the only getter in this file named for a const
    /// object.
    /// </summary>
    internal static void MarshalFaceToNative(FaceProxy? managedObj, GFace** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            // The exception text names the GFace converter rather than a Face one, matching the
            // native type.
            string h = "APIGFaceProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGFaceProxyTypeConverter.h", 99, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsConstGFace();
    }

    /// <summary>
    /// Same null rules; a non-null proxy yields getNativeObjectAsIFCExportOptions.
    /// </summary>
    internal static void MarshalIFCExportOptionsToNative(IFCExportOptionsProxy? managedObj, IFCExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APIIFCExportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIIFCExportOptionsProxyTypeConverter.h", 82, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsIFCExportOptions();
    }

    /// <summary>
    /// Same null rules; the pointer comes from getNativeObjectAsImageExportOptions.
    /// </summary>
    internal static void MarshalImageExportOptionsToNative(ImageExportOptionsProxy? managedObj, ImageExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APIImageExportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIImageExportOptionsProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsImageExportOptions();
    }

    /// <summary>
    /// Same null rules for this export options proxy, using its matching getNativeObjectAs getter.
    /// </summary>
    internal static void MarshalNavisworksExportOptionsToNative(NavisworksExportOptionsProxy? managedObj, NavisworksExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APINavisworksExportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APINavisworksExportOptionsProxyTypeConverter.h", 82, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsNavisworksExportOptions();
    }

    /// <summary>
    /// Same pattern for OBJ export options.
    /// </summary>
    internal static void MarshalOBJExportOptionsToNative(OBJExportOptionsProxy? managedObj, OBJExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APIOBJExportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIOBJExportOptionsProxyTypeConverter.h", 79, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsOBJExportOptions();
    }

    /// <summary>
    /// Same pattern for PDF export options; the exception names the PDF converter.
    /// </summary>
    internal static void MarshalPDFExportOptionsToNative(PDFExportOptionsProxy? managedObj, PDFExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APIPDFExportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIPDFExportOptionsProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsPDFExportOptions();
    }

    /// <summary>
    /// Same pattern for the options passed when reloading the latest document state.
    /// </summary>
    internal static void MarshalReloadLatestOptionsToNative(ReloadLatestOptionsProxy? managedObj, ReloadLatestOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APIReloadLatestOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIReloadLatestOptionsProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsReloadLatestOptions();
    }

    /// <summary>
    /// Same pattern for SaveAs options, which have their own converter apart from plain SaveOptions
    /// below.
    /// </summary>
    internal static void MarshalSaveAsOptionsToNative(SaveAsOptionsProxy? managedObj, SaveAsOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APISaveAsOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISaveAsOptionsProxyTypeConverter.h", 82, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsSaveAsOptions();
    }

    /// <summary>
    /// Same pattern for plain save options, using getNativeObjectAsSaveOptions.
    /// </summary>
    internal static void MarshalSaveOptionsToNative(SaveOptionsProxy? managedObj, SaveOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APISaveOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISaveOptionsProxyTypeConverter.h", 69, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsSaveOptions();
    }

    /// <summary>
    /// Same pattern for STEP export options.
    /// </summary>
    internal static void MarshalSTEPExportOptionsToNative(STEPExportOptionsProxy? managedObj, STEPExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APISTEPExportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISTEPExportOptionsProxyTypeConverter.h", 79, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsSTEPExportOptions();
    }

    /// <summary>
    /// Same pattern for STL export options.
    /// </summary>
    internal static void MarshalSTLExportOptionsToNative(STLExportOptionsProxy? managedObj, STLExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }
            string h = "APISTLExportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISTLExportOptionsProxyTypeConverter.h", 79, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsSTLExportOptions();
    }

    /// <summary>
    /// Like the FailureMessage converter, this takes the Subelement pointer out of its handle and
    /// clears the handle. The proxy is built with the one-argument constructor, so no owned flag is
    /// passed here.
    /// </summary>
    internal static void MarshalSubelementFromNative(SubelementHandle* nativeObj, ref SubelementProxy? managedObj)
    {
        Subelement* v = *(Subelement**) nativeObj;
        // A null pointer gives a null proxy and leaves the handle as it was.
        if (v == null)
            managedObj = null;
        else
        {
            *(Subelement**) nativeObj = null;
            managedObj = new SubelementProxy(v);
        }
    }

    /// <summary>
    /// Same null rules for the synchronize-with-central options.
    /// </summary>
    internal static void MarshalSynchronizeWithCentralOptionsToNative(SynchronizeWithCentralOptionsProxy? managedObj, SynchronizeWithCentralOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APISynchronizeWithCentralOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISynchronizeWithCentralOptionsProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsSynchronizeWithCentralOptions();
    }

    /// <summary>
    /// Same null rules for the transact-with-central options.
    /// </summary>
    internal static void MarshalTransactWithCentralOptionsToNative(TransactWithCentralOptionsProxy? managedObj, TransactWithCentralOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APITransactWithCentralOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APITransactWithCentralOptionsProxyTypeConverter.h", 79, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsTransactWithCentralOptions();
    }

    /// <summary>
    /// Same null rules for USD export options.
    /// </summary>
    internal static void MarshalUSDExportOptionsToNative(USDExportOptionsProxy? managedObj, USDExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APIUSDExportOptionsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIUSDExportOptionsProxyTypeConverter.h", 79, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsUSDExportOptions();
    }

    /// <summary>
    /// Runs bjhy(h) first, then lets the bits of A_0 choose a further call. A_0 = 0 or 4 stops
    /// after bjhy, A_0 = 1 also calls bizc(h), and A_0 = 5 calls delete(h, 600) instead.
    /// </summary>
    internal static void* DisposeDocumentNative(ADocument* h, uint A_0)
    {
        bjhy(h);
        // Bit value 1 gates any further step, so without it bit value 4 has no effect.
        if ((A_0 & 1) != 0)
        {
            // With bit value 1 set, bit value 4 chooses between bizc(h) and delete with a size of
            // 600.
            if ((A_0 & 4) == 0)
                bizc(h);
            else
                delete(h, 600);
        }
        // Returns the pointer it was given, whichever branch ran.
        return h;
    }

    /// <summary>
    /// Wraps a native event-args pointer in its proxy and passes owned through unchanged. The
    /// result is typed as object, so a caller must cast it back. The creators that follow differ
    /// only in the event type.
    /// </summary>
    internal static object DocumentReadyToSaveToCentralEventArgsProxy_DocumentReadyToSaveToCentralEventArgs_Creator(DocumentReadyToSaveToCentralEventArgs* pNativeObj, bool owned)
    {
        return new DocumentReadyToSaveToCentralEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for reload-latest progress event args.
    /// </summary>
    internal static object DocumentReloadLatestProgressChangedEventArgsProxy_DocumentReloadLatestProgressChangedEventArgs_Creator(DocumentReloadLatestProgressChangedEventArgs* pNativeObj, bool owned)
    {
        return new DocumentReloadLatestProgressChangedEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for the args raised after a reload of the latest state.
    /// </summary>
    internal static object DocumentReloadedLatestEventArgsProxy_DocumentReloadedLatestEventArgs_Creator(DocumentReloadedLatestEventArgs* pNativeObj, bool owned)
    {
        return new DocumentReloadedLatestEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for the args raised before that reload.
    /// </summary>
    internal static object DocumentReloadingLatestEventArgsProxy_DocumentReloadingLatestEventArgs_Creator(DocumentReloadingLatestEventArgs* pNativeObj, bool owned)
    {
        return new DocumentReloadingLatestEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for save-to-central progress args.
    /// </summary>
    internal static object DocumentSaveToCentralProgressChangedEventArgsProxy_DocumentSaveToCentralProgressChangedEventArgs_Creator(DocumentSaveToCentralProgressChangedEventArgs* pNativeObj, bool owned)
    {
        return new DocumentSaveToCentralProgressChangedEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for save-to-local progress args.
    /// </summary>
    internal static object DocumentSaveToLocalProgressChangedEventArgsProxy_DocumentSaveToLocalProgressChangedEventArgs_Creator(DocumentSaveToLocalProgressChangedEventArgs* pNativeObj, bool owned)
    {
        return new DocumentSaveToLocalProgressChangedEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for the args raised after SaveAs.
    /// </summary>
    internal static object DocumentSavedAsEventArgsProxy_DocumentSavedAsEventArgs_Creator(DocumentSavedAsEventArgs* pNativeObj, bool owned)
    {
        return new DocumentSavedAsEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for the args raised after a save.
    /// </summary>
    internal static object DocumentSavedEventArgsProxy_DocumentSavedEventArgs_Creator(DocumentSavedEventArgs* pNativeObj, bool owned)
    {
        return new DocumentSavedEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for the args raised before SaveAs.
    /// </summary>
    internal static object DocumentSavingAsEventArgsProxy_DocumentSavingAsEventArgs_Creator(DocumentSavingAsEventArgs* pNativeObj, bool owned)
    {
        return new DocumentSavingAsEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for the args raised before a save.
    /// </summary>
    internal static object DocumentSavingEventArgsProxy_DocumentSavingEventArgs_Creator(DocumentSavingEventArgs* pNativeObj, bool owned)
    {
        return new DocumentSavingEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for the args raised after synchronizing with central.
    /// </summary>
    internal static object DocumentSynchronizedWithCentralEventArgsProxy_DocumentSynchronizedWithCentralEventArgs_Creator(DocumentSynchronizedWithCentralEventArgs* pNativeObj, bool owned)
    {
        return new DocumentSynchronizedWithCentralEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for the args raised before synchronizing with central.
    /// </summary>
    internal static object DocumentSynchronizingWithCentralEventArgsProxy_DocumentSynchronizingWithCentralEventArgs_Creator(DocumentSynchronizingWithCentralEventArgs* pNativeObj, bool owned)
    {
        return new DocumentSynchronizingWithCentralEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for the worksharing-enabled args.
    /// </summary>
    internal static object DocumentWorksharingEnabledEventArgsProxy_DocumentWorksharingEnabledEventArgs_Creator(DocumentWorksharingEnabledEventArgs* pNativeObj, bool owned)
    {
        return new DocumentWorksharingEnabledEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Unlike the handle converters above, this wraps the pointer with owned set to false and
    /// clears nothing, so the native args stay with the caller. Null in gives null out.
    /// </summary>
    internal static void MarshalDuplicateTypeNamesHandlerArgsFromNative(DuplicateTypeNamesHandlerArgs* nativeObj, ref DuplicateTypeNamesHandlerArgsProxy? managedObj)
    {
        if (nativeObj is null)
            managedObj = null;
        else
            managedObj = new DuplicateTypeNamesHandlerArgsProxy(nativeObj, false);
    }

    /// <summary>
    /// Same null rules for the handler args in the managed-to-native direction, using
    /// getNativeObjectAsDuplicateTypeNamesHandlerArgs.
    /// </summary>
    internal static void MarshalDuplicateTypeNamesHandlerArgsToNative(DuplicateTypeNamesHandlerArgsProxy? managedObj, DuplicateTypeNamesHandlerArgs** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
                return;
            if (convParam.Option is ManagedProxyToNativeOption.PassDefaultForNull)
            {
                *nativeObj = default;
                return;
            }

            string h = "APIDuplicateTypeNamesHandlerArgsProxyTypeConverter::ManagedToNative";
            throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDuplicateTypeNamesHandlerArgsProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsDuplicateTypeNamesHandlerArgs();
    }

    /// <summary>
    /// A simpler disposal than the document one. It always calls bjdl(h), and when bit value 1 of
    /// A_0 is set it also calls delete(h, 40). A_0 = 0 stops after bjdl. The same pointer is
    /// returned either way.
    /// </summary>
    internal static void* DisposeDuplicateTypeNamesHandlerArgs(DuplicateTypeNamesHandlerArgs* h, uint A_0)
    {
        bjdl(h);
        if ((A_0 & 1) != 0)
            delete(h, 40);
        return h;
    }

    /// <summary>
    /// Calls create on the bridge creator with no arguments and keeps no result.
    /// </summary>
    internal static void CreateDuplicateTypeNamesHandlerBridge()
    {
        IDuplicateTypeNamesHandlerBridgeCreator.create();
    }

    /// <summary>
    /// Makes the same create call, then returns h unchanged; h is never passed to create.
    /// </summary>
    internal static f.IDuplicateTypeNamesHandlerBridgeCreatorConstructor* CreateDuplicateTypeNamesBridgeHandle(f.IDuplicateTypeNamesHandlerBridgeCreatorConstructor* h)
    {
        IDuplicateTypeNamesHandlerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Treats the handle as null when its first eight bytes read as zero; a handle whose leading
    /// long is 0 gives true. The second parameter is ignored.
    /// </summary>
    internal static bool IsNullNativeHandle(NativeLinkSettingsHandle* x, void* __unnamed001)
    {
        return *(long*) x == 0;
    }

    /// <summary>
    /// Casts the native enum straight to the proxy enum. The numeric value is kept, so the two
    /// enums have to agree member by member: a native value of 2 becomes proxy value 2.
    /// </summary>
    internal static void MarshalPartsVisibilityFromNative(PartsVisibility.Enum* nativeObj, ref PartsVisibilityProxy managedObj)
    {
        managedObj = (PartsVisibilityProxy) (*nativeObj);
    }

    /// <summary>
    /// The reverse cast goes through int and does not consult convParam, so any managed number, in
    /// range or not, reaches native unchanged.
    /// </summary>
    internal static void MarshalPartsVisibilityToNative(ref PartsVisibilityProxy managedObj, PartsVisibility.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (PartsVisibility.Enum) ((int) managedObj);
    }

    /// <summary>
    /// Number-for-number cast from the native detail level to the proxy enum.
    /// </summary>
    internal static void MarshalViewDetailLevelFromNative(ViewDetailLevel.Enum* nativeObj, ref ViewDetailLevelProxy managedObj)
    {
        managedObj = (ViewDetailLevelProxy) (*nativeObj);
    }

    /// <summary>
    /// Reverse cast through int, again ignoring convParam.
    /// </summary>
    internal static void MarshalViewDetailLevelToNative(ref ViewDetailLevelProxy managedObj, ViewDetailLevel.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (ViewDetailLevel.Enum) ((int) managedObj);
    }

    /// <summary>
    /// Hands the conversion entirely to awpf, which fills managedObj by reference.
    /// </summary>
    internal static void MarshalTemporaryViewModesFromNative(TemporaryViewModes* nativeObj, ref TemporaryViewModesProxy managedObj)
    {
        awpf(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Number-for-number cast from the native display style to the proxy enum.
    /// </summary>
    internal static void MarshalDisplayStyleFromNative(DisplayStyle.Enum* nativeObj, ref DisplayStyleProxy managedObj)
    {
        managedObj = (DisplayStyleProxy) (*nativeObj);
    }

    /// <summary>
    /// Reverse cast through int; convParam is not used.
    /// </summary>
    internal static void MarshalDisplayStyleToNative(ref DisplayStyleProxy managedObj, DisplayStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (DisplayStyle.Enum) ((int) managedObj);
    }

    /// <summary>
    /// Fills the managed list through axok, passing a default-initialised tag value along with the
    /// handle.
    /// </summary>
    internal static void MarshalTransformWithBoundaryListFromNative(TransformBoundaryNativeHandle* nativeObj, ref System.Collections.Generic.IList<TransformWithBoundaryProxy>? managedObj)
    {
        // The tag is only a default-constructed value; nothing here sets its contents before the
        // call.
        _api_proxytype_tag_arr v = default;
        axok(nativeObj, ref managedObj, v);
    }

    /// <summary>
    /// Delegates to awpi, which assigns managedObj by reference.
    /// </summary>
    internal static void MarshalViewCropRegionShapeManagerFromNative(ViewCropRegionShapeManager* nativeObj, ref ViewCropRegionShapeManagerProxy? managedObj)
    {
        awpi(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Only the managed-to-native direction for this enum is here: a cast through int that ignores
    /// convParam.
    /// </summary>
    internal static void MarshalViewDuplicateOptionToNative(ref ViewDuplicateOptionProxy managedObj, ViewDuplicateOption.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (ViewDuplicateOption.Enum) ((int) managedObj);
    }
}
