internal unsafe partial class Module1
{
    /// <summary>
    /// Returns the negation of IsAtEndA for the same record and sentinel pair. The U1 return
    /// marshaling sends the bool as one byte: true becomes 1 and false becomes 0. A caller looping
    /// while this is true stops as soon as IsAtEndA reports true.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotAtEndA(CoreRuntime.ZephyrRecord* h, CoreRuntime.ZephyrSentinel* x)
    {
        return !IsAtEndA(h, x);
    }

    /// <summary>
    /// Same inversion as IsNotAtEndA, applied to the Quill record and sentinel through IsAtEndB.
    /// The result is always the exact opposite of IsAtEndB for the same arguments.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotAtEndB(CoreRuntime.QuillRecord* h, CoreRuntime.QuillSentinel* x)
    {
        return !IsAtEndB(h, x);
    }

    /// <summary>
    /// Inverts IsAtEndC for a Sage record and its sentinel, and marshals the result as a single
    /// byte like the other IsNotAtEnd variants.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotAtEndC(CoreRuntime.SageRecord* h, CoreRuntime.SageSentinel* x)
    {
        return !IsAtEndC(h, x);
    }

    /// <summary>
    /// Inverts IsAtEndD for a Xenon record and its sentinel. Of the four IsNotAtEnd methods it is
    /// the one paired with the Xenon types.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotAtEndD(CoreRuntime.XenonRecord* h, CoreRuntime.XenonSentinel* x)
    {
        return !IsAtEndD(h, x);
    }

    /// <summary>
    /// Treats each iterator as a single raw address held in its first pointer-sized field and
    /// compares only those addresses. The elements they point at are never read, so two iterators
    /// over different vectors that hold the same address compare equal.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotEqualPointerA(NativeRuntimeCompat70.ExternalServiceIterator* h, NativeRuntimeCompat70.ExternalServiceIterator* _Right)
    {
        return *(sbyte**)h != *(sbyte**)_Right;
    }

    /// <summary>
    /// Moves the iterator forward in place by adding 8 bytes to its stored address, then returns
    /// the same iterator so calls can be chained. For example, 0x1000 becomes 0x1008, and three
    /// calls move it to 0x1018. Nothing compares against an end position, so callers test with
    /// IsNotEqualPointerA before each read.
    /// </summary>
    internal static NativeRuntimeCompat70.ExternalServiceIterator* AdvancePointerA(NativeRuntimeCompat70.ExternalServiceIterator* h)
    {
        *(sbyte**)h = *(sbyte**)h + 8L;
        return h;
    }

    /// <summary>
    /// Reinterprets the stored address as a pointer to an ExternalService* slot without
    /// dereferencing it. Calling this on an end iterator does not fault by itself; only using the
    /// returned slot would.
    /// </summary>
    internal static global::ExternalService** ReadPointerA(NativeRuntimeCompat70.ExternalServiceIterator* h)
    {
        return *(global::ExternalService***)h;
    }

    /// <summary>
    /// Fills iterator n from the vector's first field after passing that field through
    /// ToRawPointer, then returns n. Unlike CopyPointerA, the stored address is the converted value
    /// rather than the field copied verbatim.
    /// </summary>
    internal static NativeRuntimeCompat70.ExternalServiceIterator* ConvertPointerA(global::ExternalServiceVector* h, NativeRuntimeCompat70.ExternalServiceIterator* n)
    {
        *(sbyte**)n = ToRawPointer(*(sbyte**)h);
        return n;
    }

    /// <summary>
    /// Copies the vector's first field into iterator n unchanged and returns n. A null field
    /// therefore yields a null iterator, which compares equal to any other null iterator.
    /// </summary>
    internal static NativeRuntimeCompat70.ExternalServiceIterator* CopyPointerA(global::ExternalServiceVector* h, NativeRuntimeCompat70.ExternalServiceIterator* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Address comparison for ResourceServer iterators. Like IsNotEqualPointerA, it reads only the
    /// first pointer-sized field of each iterator.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotEqualPointerB(NativeRuntimeCompat70.ResourceServerIterator* h, NativeRuntimeCompat70.ResourceServerIterator* _Right)
    {
        return *(sbyte**)h != *(sbyte**)_Right;
    }

    /// <summary>
    /// Advances by 8 bytes per call, the same stride as the ExternalService iterator. An address of
    /// 0x2000 becomes 0x2008.
    /// </summary>
    internal static NativeRuntimeCompat70.ResourceServerIterator* AdvancePointerB(NativeRuntimeCompat70.ResourceServerIterator* h)
    {
        *(sbyte**)h = *(sbyte**)h + 8L;
        return h;
    }

    /// <summary>
    /// Returns the stored address typed as an IExternalResourceServer* slot. Nothing is read
    /// through it.
    /// </summary>
    internal static global::IExternalResourceServer** ReadPointerB(NativeRuntimeCompat70.ResourceServerIterator* h)
    {
        return *(global::IExternalResourceServer***)h;
    }

    /// <summary>
    /// Builds a ResourceServer iterator from the vector's first field through ToRawPointer,
    /// matching ConvertPointerA's steps.
    /// </summary>
    internal static NativeRuntimeCompat70.ResourceServerIterator* ConvertPointerB(global::ResourceServerVector* h, NativeRuntimeCompat70.ResourceServerIterator* n)
    {
        *(sbyte**)n = ToRawPointer(*(sbyte**)h);
        return n;
    }

    /// <summary>
    /// Copies the vector's first field into the iterator as-is and returns the iterator.
    /// </summary>
    internal static NativeRuntimeCompat70.ResourceServerIterator* CopyPointerB(global::ResourceServerVector* h, NativeRuntimeCompat70.ResourceServerIterator* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Compares SubFolder iterators by their stored addresses only.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotEqualPointerC(NativeRuntimeCompat70.SubFolderIterator* h, NativeRuntimeCompat70.SubFolderIterator* _Right)
    {
        return *(sbyte**)h != *(sbyte**)_Right;
    }

    /// <summary>
    /// This iterator steps 16 bytes at a time rather than 8. For example, 0x2000 becomes 0x2010,
    /// and after three advances the address is start plus 48. Positions produced by other strides
    /// will never compare equal to a position reached this way.
    /// </summary>
    internal static NativeRuntimeCompat70.SubFolderIterator* AdvancePointerC(NativeRuntimeCompat70.SubFolderIterator* h)
    {
        *(sbyte**)h = *(sbyte**)h + 16L;
        return h;
    }

    /// <summary>
    /// Unlike ReadPointerA and ReadPointerB, the result here is typed as an element pointer, not a
    /// pointer-to-pointer. The address is returned without being dereferenced.
    /// </summary>
    internal static global::ExternalResourceSubFolder* ReadPointerC(NativeRuntimeCompat70.SubFolderIterator* h)
    {
        return *(global::ExternalResourceSubFolder**)h;
    }

    /// <summary>
    /// Initializes a SubFolder iterator from the vector's first field via ToRawPointer.
    /// </summary>
    internal static NativeRuntimeCompat70.SubFolderIterator* ConvertPointerC(global::SubFolderVector* h, NativeRuntimeCompat70.SubFolderIterator* n)
    {
        *(sbyte**)n = ToRawPointer(*(sbyte**)h);
        return n;
    }

    /// <summary>
    /// Direct copy of the vector's first field into the SubFolder iterator. A null field gives a
    /// null iterator.
    /// </summary>
    internal static NativeRuntimeCompat70.SubFolderIterator* CopyPointerC(global::SubFolderVector* h, NativeRuntimeCompat70.SubFolderIterator* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Empty body: the record is never touched, so the call has no effect even when h is null. The
    /// other ReleaseVoid methods below share this empty body.
    /// </summary>
    internal static void ReleaseVoidA(CoreRuntime.EmptyRecordA* h)
    {
    }

    /// <summary>
    /// Takes a Zephyr sentinel and performs no work.
    /// </summary>
    internal static void ReleaseVoidB(CoreRuntime.ZephyrSentinel* h)
    {
    }

    /// <summary>
    /// No-op for EmptyRecordC.
    /// </summary>
    internal static void ReleaseVoidC(CoreRuntime.EmptyRecordC* h)
    {
    }

    /// <summary>
    /// Releases the buffer owned by handle h, provided its first field is non-null. DestroyListA
    /// runs on the buffer first, then FreeMemory releases the same address, and then the field is
    /// cleared. Running DestroyListA before FreeMemory keeps the memory allocated while it is
    /// processed.
    /// </summary>
    internal static void FreeBufferA(CoreRuntime.ResettableHandleA* h)
    {
        // The owned address is read once here and used for the null test and the DestroyListA
        // call.
        var _X = *(sbyte**)h;
        var _Myval = _X == null ? true : false;
        // A handle whose field is already null skips all three steps. Because the field is cleared
        // after freeing, calling FreeBufferA twice frees only once.
        if (!_Myval)
        {
            var _Ptr = _X;
            DestroyListA((NativeLayouts.ListA*)_Ptr);
            // After FreeMemory the field is set to null. HasValueA reads that same field, so it
            // returns false from then on.
            FreeMemory(*(sbyte**)h);
            *(sbyte**)h = null;
        }
    }

    /// <summary>
    /// No-op for a Juniper record.
    /// </summary>
    internal static void ReleaseVoidD(CoreRuntime.JuniperRecord* h)
    {
    }

    /// <summary>
    /// Compares Guid iterators by stored address only.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotEqualPointerD(NativeRuntimeCompat70.GuidIterator* h, NativeRuntimeCompat70.GuidIterator* _Right)
    {
        return *(sbyte**)h != *(sbyte**)_Right;
    }

    /// <summary>
    /// Steps 16 bytes per call, the same as the SubFolder iterator. For example, 0x5000 becomes
    /// 0x5010.
    /// </summary>
    internal static NativeRuntimeCompat70.GuidIterator* AdvancePointerD(NativeRuntimeCompat70.GuidIterator* h)
    {
        *(sbyte**)h = *(sbyte**)h + 16L;
        return h;
    }

    /// <summary>
    /// Returns the iterator's address typed as a GUIDvalue pointer. It is not dereferenced here.
    /// </summary>
    internal static global::GUIDvalue* ReadGuidPointer(NativeRuntimeCompat70.GuidIterator* h)
    {
        return *(global::GUIDvalue**)h;
    }

    /// <summary>
    /// Address inequality for EvaluatedParameter iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotEqualPointerE(NativeRuntimeCompat70.EvaluatedParameterIterator* h, NativeRuntimeCompat70.EvaluatedParameterIterator* _Right)
    {
        return *(sbyte**)h != *(sbyte**)_Right;
    }

    /// <summary>
    /// Steps 8 bytes per call. Each position holds one EvaluatedParameterHandle, which
    /// DestroyEvaluatedParameter treats as a single pointer field.
    /// </summary>
    internal static NativeRuntimeCompat70.EvaluatedParameterIterator* AdvancePointerE(NativeRuntimeCompat70.EvaluatedParameterIterator* h)
    {
        *(sbyte**)h = *(sbyte**)h + 8L;
        return h;
    }

    /// <summary>
    /// Returns the stored address as an EvaluatedParameterHandle pointer.
    /// </summary>
    internal static global::EvaluatedParameterHandle* ReadEosPointer(NativeRuntimeCompat70.EvaluatedParameterIterator* h)
    {
        return *(global::EvaluatedParameterHandle**)h;
    }

    /// <summary>
    /// Initializes an EvaluatedParameter iterator from the vector's first field through
    /// ToRawPointer.
    /// </summary>
    internal static NativeRuntimeCompat70.EvaluatedParameterIterator* ConvertPointerE(global::EvaluatedParameterVector* h, NativeRuntimeCompat70.EvaluatedParameterIterator* n)
    {
        *(sbyte**)n = ToRawPointer(*(sbyte**)h);
        return n;
    }

    /// <summary>
    /// Direct copy of the vector's first field into the EvaluatedParameter iterator.
    /// </summary>
    internal static NativeRuntimeCompat70.EvaluatedParameterIterator* CopyPointerE(global::EvaluatedParameterVector* h, NativeRuntimeCompat70.EvaluatedParameterIterator* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Address inequality for ResourceReference iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotEqualPointerF(NativeRuntimeCompat70.ResourceReferenceIterator* h, NativeRuntimeCompat70.ResourceReferenceIterator* _Right)
    {
        return *(sbyte**)h != *(sbyte**)_Right;
    }

    /// <summary>
    /// Uses the widest stride in this class, 56 bytes per call. For example, 0x3000 becomes 0x3038,
    /// and two advances reach 0x3070. Iterators for this type come from ConvertPointerI,
    /// CopyPointerI or AssignPointerJ.
    /// </summary>
    internal static NativeRuntimeCompat70.ResourceReferenceIterator* AdvancePointerF(NativeRuntimeCompat70.ResourceReferenceIterator* h)
    {
        *(sbyte**)h = *(sbyte**)h + 56L;
        return h;
    }

    /// <summary>
    /// Returns the stored address as an ExternalResourceReference pointer without reading through
    /// it.
    /// </summary>
    internal static global::ExternalResourceReference* ReadReferencePointer(NativeRuntimeCompat70.ResourceReferenceIterator* h)
    {
        return *(global::ExternalResourceReference**)h;
    }

    /// <summary>
    /// No-op for EmptyRecordE.
    /// </summary>
    internal static void ReleaseVoidE(CoreRuntime.EmptyRecordE* h)
    {
    }

    /// <summary>
    /// No-op for a Quill sentinel.
    /// </summary>
    internal static void ReleaseVoidF(CoreRuntime.QuillSentinel* h)
    {
    }

    /// <summary>
    /// No-op for EmptyRecordG.
    /// </summary>
    internal static void ReleaseVoidG(CoreRuntime.EmptyRecordG* h)
    {
    }

    /// <summary>
    /// Same sequence as FreeBufferA, but DestroyListB runs on the buffer. The steps are: null
    /// check, then DestroyListB, then FreeMemory, then the field is cleared, so a repeated call
    /// does nothing.
    /// </summary>
    internal static void FreeBufferB(CoreRuntime.ResettableHandleB* h)
    {
        var _X = *(sbyte**)h;
        // If the handle is already null, nothing is destroyed or freed.
        var _Myval = _X == null ? true : false;
        if (!_Myval)
        {
            var _Ptr = _X;
            DestroyListB((NativeLayouts.ListB*)_Ptr);
            // The field is nulled after FreeMemory, which makes HasValueB false.
            FreeMemory(*(sbyte**)h);
            *(sbyte**)h = null;
        }
    }

    /// <summary>
    /// No-op for EmptyRecordH.
    /// </summary>
    internal static void ReleaseVoidH(CoreRuntime.EmptyRecordH* h)
    {
    }

    /// <summary>
    /// No-op for a Sage sentinel.
    /// </summary>
    internal static void ReleaseVoidI(CoreRuntime.SageSentinel* h)
    {
    }

    /// <summary>
    /// No-op for EmptyRecordJ.
    /// </summary>
    internal static void ReleaseVoidJ(CoreRuntime.EmptyRecordJ* h)
    {
    }

    /// <summary>
    /// Variant of FreeBufferA for the C list type. It runs DestroyListC before FreeMemory and
    /// clears the field afterwards, so a second call is a no-op.
    /// </summary>
    internal static void FreeBufferC(CoreRuntime.ResettableHandleC* h)
    {
        var _X = *(sbyte**)h;
        // The null test skips all work for a handle that is empty or was already freed.
        var _Myval = _X == null ? true : false;
        if (!_Myval)
        {
            var _Ptr = _X;
            DestroyListC((NativeLayouts.ListC*)_Ptr);
            // Clearing the field after FreeMemory keeps HasValueC consistent with the handle's
            // state.
            FreeMemory(*(sbyte**)h);
            *(sbyte**)h = null;
        }
    }

    /// <summary>
    /// Address inequality for Subelement iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotEqualPointerG(NativeRuntimeCompat70.SubelementIterator* h, NativeRuntimeCompat70.SubelementIterator* _Right)
    {
        return *(sbyte**)h != *(sbyte**)_Right;
    }

    /// <summary>
    /// Advances by 8 bytes per call. Each position is one SubelementHandle.
    /// </summary>
    internal static NativeRuntimeCompat70.SubelementIterator* AdvancePointerG(NativeRuntimeCompat70.SubelementIterator* h)
    {
        *(sbyte**)h = *(sbyte**)h + 8L;
        return h;
    }

    /// <summary>
    /// Reads the iterator's stored address as a SubelementHandle pointer.
    /// </summary>
    internal static global::SubelementHandle* ReadEfhPointerA(NativeRuntimeCompat70.SubelementIterator* h)
    {
        return *(global::SubelementHandle**)h;
    }

    /// <summary>
    /// Reads the vector's first field directly, which gives the same address that CopyPointerG
    /// would place in a fresh iterator.
    /// </summary>
    internal static global::SubelementHandle* ReadEfhPointerB(global::SubelementVector* h)
    {
        return *(global::SubelementHandle**)h;
    }

    /// <summary>
    /// Initializes a Subelement iterator through ToRawPointer.
    /// </summary>
    internal static NativeRuntimeCompat70.SubelementIterator* ConvertPointerG(global::SubelementVector* h, NativeRuntimeCompat70.SubelementIterator* n)
    {
        *(sbyte**)n = ToRawPointer(*(sbyte**)h);
        return n;
    }

    /// <summary>
    /// Copies the vector's first field into the Subelement iterator unchanged.
    /// </summary>
    internal static NativeRuntimeCompat70.SubelementIterator* CopyPointerG(global::SubelementVector* h, NativeRuntimeCompat70.SubelementIterator* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Tears down the object owned by the handle. The object pointer is read from the handle's
    /// first field. If it is non-null, DestroyEvaluatedParameterObject runs first and then delete
    /// is called with a size of 40. In both branches the handle field ends up null, so a second
    /// call finds null and destroys nothing.
    /// </summary>
    internal static void DestroyEvaluatedParameter(global::EvaluatedParameterHandle* h)
    {
        var _Ptr = *(global::EvaluatedParameter**)h;
        // A null handle skips destruction but still falls through to the clearing step below.
        var _Myval = _Ptr == null ? true : false;
        if (!_Myval)
        {
            var p = _Ptr;
            DestroyEvaluatedParameterObject(p);
            // The size 40 is passed alongside the pointer. This runs only after
            // DestroyEvaluatedParameterObject has finished with the object.
            delete(_Ptr, 40UL);
        }

        *(sbyte**)h = null;
    }

    /// <summary>
    /// Address inequality for ElementFilter iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotEqualPointerH(NativeRuntimeCompat70.ElementFilterIterator* h, NativeRuntimeCompat70.ElementFilterIterator* _Right)
    {
        return *(sbyte**)h != *(sbyte**)_Right;
    }

    /// <summary>
    /// Steps 8 bytes per call over ElementFilterHandle positions.
    /// </summary>
    internal static NativeRuntimeCompat70.ElementFilterIterator* AdvancePointerH(NativeRuntimeCompat70.ElementFilterIterator* h)
    {
        *(sbyte**)h = *(sbyte**)h + 8L;
        return h;
    }

    /// <summary>
    /// Returns the stored address as an ElementFilterHandle pointer.
    /// </summary>
    internal static global::ElementFilterHandle* ReadDtbPointer(NativeRuntimeCompat70.ElementFilterIterator* h)
    {
        return *(global::ElementFilterHandle**)h;
    }

    /// <summary>
    /// Initializes an ElementFilter iterator from the vector via ToRawPointer.
    /// </summary>
    internal static NativeRuntimeCompat70.ElementFilterIterator* ConvertPointerH(global::ElementFilterVector* h, NativeRuntimeCompat70.ElementFilterIterator* n)
    {
        *(sbyte**)n = ToRawPointer(*(sbyte**)h);
        return n;
    }

    /// <summary>
    /// Direct copy into the ElementFilter iterator.
    /// </summary>
    internal static NativeRuntimeCompat70.ElementFilterIterator* CopyPointerH(global::ElementFilterVector* h, NativeRuntimeCompat70.ElementFilterIterator* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Builds the ResourceReference iterator that AdvancePointerF later steps in 56-byte
    /// increments. The vector's first field is passed through ToRawPointer.
    /// </summary>
    internal static NativeRuntimeCompat70.ResourceReferenceIterator* ConvertPointerI(global::ResourceReferenceVector* h, NativeRuntimeCompat70.ResourceReferenceIterator* n)
    {
        *(sbyte**)n = ToRawPointer(*(sbyte**)h);
        return n;
    }

    /// <summary>
    /// Raw copy of the ResourceReference vector's first field into the iterator.
    /// </summary>
    internal static NativeRuntimeCompat70.ResourceReferenceIterator* CopyPointerI(global::ResourceReferenceVector* h, NativeRuntimeCompat70.ResourceReferenceIterator* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// No-op for EmptyRecordK.
    /// </summary>
    internal static void ReleaseVoidK(CoreRuntime.EmptyRecordK* h)
    {
    }

    /// <summary>
    /// No-op for a Xenon sentinel.
    /// </summary>
    internal static void ReleaseVoidL(CoreRuntime.XenonSentinel* h)
    {
    }

    /// <summary>
    /// No-op for EmptyRecordM.
    /// </summary>
    internal static void ReleaseVoidM(CoreRuntime.EmptyRecordM* h)
    {
    }

    /// <summary>
    /// Variant for the D list type. It null-checks the field, runs DestroyListD, frees the memory,
    /// then clears the field.
    /// </summary>
    internal static void FreeBufferD(CoreRuntime.ResettableHandleD* h)
    {
        var _X = *(sbyte**)h;
        // Skips everything when the handle holds null, which makes repeated calls harmless.
        var _Myval = _X == null ? true : false;
        if (!_Myval)
        {
            var _Ptr = _X;
            DestroyListD((NativeLayouts.ListD*)_Ptr);
            // After this free, the field is reset so HasValueD reports false.
            FreeMemory(*(sbyte**)h);
            *(sbyte**)h = null;
        }
    }

    /// <summary>
    /// Builds a Guid iterator from a NativeForwardHandleDoa rather than from a vector type. As with
    /// the other Convert methods, the first field goes through ToRawPointer.
    /// </summary>
    internal static NativeRuntimeCompat70.GuidIterator* ConvertPointerJ(global::NativeForwardHandleDoa* h, NativeRuntimeCompat70.GuidIterator* n)
    {
        *(sbyte**)n = ToRawPointer(*(sbyte**)h);
        return n;
    }

    /// <summary>
    /// Copies the NativeForwardHandleDoa's first field into a Guid iterator without conversion.
    /// </summary>
    internal static NativeRuntimeCompat70.GuidIterator* CopyPointerJ(global::NativeForwardHandleDoa* h, NativeRuntimeCompat70.GuidIterator* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Sets the record's single pointer field to null and returns the record. Two records cleared
    /// this way compare equal under the matching IsEqualPointer methods.
    /// </summary>
    internal static NativeLayouts.EightByteRecord47* ClearPointerA(NativeLayouts.EightByteRecord47* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Clears an EightByteRecord24. After this call IsEqualPointerM treats it as equal to any other
    /// cleared record of that type.
    /// </summary>
    internal static NativeLayouts.EightByteRecord24* ClearPointerB(NativeLayouts.EightByteRecord24* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Nulls the B list iterator's node address.
    /// </summary>
    internal static NativeLayouts.ListIteratorB* ClearPointerC(NativeLayouts.ListIteratorB* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Nulls an EightByteRecord33, which pairs with IsEqualPointerN.
    /// </summary>
    internal static NativeLayouts.EightByteRecord33* ClearPointerD(NativeLayouts.EightByteRecord33* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Nulls the C list iterator's node address.
    /// </summary>
    internal static NativeLayouts.ListIteratorC* ClearPointerE(NativeLayouts.ListIteratorC* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Nulls an EightByteRecord34, which pairs with IsEqualPointerO.
    /// </summary>
    internal static NativeLayouts.EightByteRecord34* ClearPointerF(NativeLayouts.EightByteRecord34* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Nulls an EightByteRecord46, the iterator type read by GetNodeValueD.
    /// </summary>
    internal static NativeLayouts.EightByteRecord46* ClearPointerG(NativeLayouts.EightByteRecord46* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Nulls an EightByteRecord23, which pairs with IsEqualPointerP.
    /// </summary>
    internal static NativeLayouts.EightByteRecord23* ClearPointerH(NativeLayouts.EightByteRecord23* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Forwards to MarshalElementFilter, which fills managedObj by reference. The third parameter
    /// is never read; its type only selects this overload.
    /// </summary>
    internal static void ToManagedElementFilter(global::ElementFilterHandle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ElementFilterProxy managedObj, global::_api_proxytype_tag_refclass _)
    {
        MarshalElementFilter(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to MarshalEvaluatedParameter. The tag parameter is unread, as in
    /// ToManagedElementFilter.
    /// </summary>
    internal static void ToManagedEvaluatedParameter(global::EvaluatedParameterHandle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.EvaluatedParameterProxy managedObj, global::_api_proxytype_tag_refclass _)
    {
        MarshalEvaluatedParameter(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Identity function that returns its argument unchanged, null included.
    /// </summary>
    internal static global::AString** ReturnStringPointer(global::AString** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator argument is not read. Only DestroyListA runs on the element, and its memory is
    /// not freed here; FreeArrayA releases it separately.
    /// </summary>
    internal static void DeallocateNodeA(CoreRuntime.HandleStorageA* _Al, NativeLayouts.ListElementA* _Ptr)
    {
        DestroyListA((NativeLayouts.ListA*)_Ptr);
    }

    /// <summary>
    /// Runs DestroyListB on the element and ignores the allocator. The memory is not released here.
    /// </summary>
    internal static void DeallocateNodeB(CoreRuntime.HandleStorageB* _Al, NativeLayouts.ListElementB* _Ptr)
    {
        DestroyListB((NativeLayouts.ListB*)_Ptr);
    }

    /// <summary>
    /// Runs DestroyListC on the element and ignores the allocator.
    /// </summary>
    internal static void DeallocateNodeC(CoreRuntime.HandleStorageC* _Al, NativeLayouts.ListElementC* _Ptr)
    {
        DestroyListC((NativeLayouts.ListC*)_Ptr);
    }

    /// <summary>
    /// Runs DestroyListD on the element and ignores the allocator.
    /// </summary>
    internal static void DeallocateNodeD(CoreRuntime.HandleStorageD* _Al, NativeLayouts.ListElementD* _Ptr)
    {
        DestroyListD((NativeLayouts.ListD*)_Ptr);
    }

    /// <summary>
    /// Releases the element array with FreeMemory. Neither the allocator nor _Count is read, so the
    /// count does not affect what is freed.
    /// </summary>
    internal static void FreeArrayD(CoreRuntime.HandleStorageD* _Al, NativeLayouts.ListElementD* _Ptr, ulong _Count)
    {
        FreeMemory(_Ptr);
    }

    /// <summary>
    /// Frees the C element array. The count and allocator do not affect the call.
    /// </summary>
    internal static void FreeArrayC(CoreRuntime.HandleStorageC* _Al, NativeLayouts.ListElementC* _Ptr, ulong _Count)
    {
        FreeMemory(_Ptr);
    }

    /// <summary>
    /// Frees the B element array. The count and allocator do not affect the call.
    /// </summary>
    internal static void FreeArrayB(CoreRuntime.HandleStorageB* _Al, NativeLayouts.ListElementB* _Ptr, ulong _Count)
    {
        FreeMemory(_Ptr);
    }

    /// <summary>
    /// Frees the A element array. The count and allocator do not affect the call.
    /// </summary>
    internal static void FreeArrayA(CoreRuntime.HandleStorageA* _Al, NativeLayouts.ListElementA* _Ptr, ulong _Count)
    {
        FreeMemory(_Ptr);
    }

    /// <summary>
    /// No-op for an Amber record.
    /// </summary>
    internal static void ReleaseVoidN(CoreRuntime.AmberRecord* h)
    {
    }

    /// <summary>
    /// No-op for a Zephyr record.
    /// </summary>
    internal static void ReleaseVoidO(CoreRuntime.ZephyrRecord* h)
    {
    }

    /// <summary>
    /// No-op for a CoreBlock16.
    /// </summary>
    internal static void ReleaseVoidP(CoreRuntime.CoreBlock16* h)
    {
    }

    /// <summary>
    /// No-op for a Reef record.
    /// </summary>
    internal static void ReleaseVoidQ(CoreRuntime.ReefRecord* h)
    {
    }

    /// <summary>
    /// No-op for a Quill record.
    /// </summary>
    internal static void ReleaseVoidR(CoreRuntime.QuillRecord* h)
    {
    }

    /// <summary>
    /// No-op for a Thorn record.
    /// </summary>
    internal static void ReleaseVoidS(CoreRuntime.ThornRecord* h)
    {
    }

    /// <summary>
    /// No-op for a Sage record.
    /// </summary>
    internal static void ReleaseVoidT(CoreRuntime.SageRecord* h)
    {
    }

    /// <summary>
    /// No-op for a Yarrow record.
    /// </summary>
    internal static void ReleaseVoidU(CoreRuntime.YarrowRecord* h)
    {
    }

    /// <summary>
    /// No-op for a Xenon record.
    /// </summary>
    internal static void ReleaseVoidV(CoreRuntime.XenonRecord* h)
    {
    }

    /// <summary>
    /// Exact complement of IsNotEqualPointerA for the same pair: both compare only the stored
    /// addresses.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualPointerA(NativeRuntimeCompat70.ExternalServiceIterator* h, NativeRuntimeCompat70.ExternalServiceIterator* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Stores _Ptr as the iterator's address without validation and returns the iterator. A null
    /// _Ptr produces a null iterator.
    /// </summary>
    internal static NativeRuntimeCompat70.ExternalServiceIterator* AssignPointerA(NativeRuntimeCompat70.ExternalServiceIterator* h, global::ExternalService** _Ptr)
    {
        *(sbyte**)h = (sbyte*)_Ptr;
        return h;
    }

    /// <summary>
    /// Address equality for ResourceServer iterators, the complement of IsNotEqualPointerB.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualPointerB(NativeRuntimeCompat70.ResourceServerIterator* h, NativeRuntimeCompat70.ResourceServerIterator* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Points the ResourceServer iterator at _Ptr.
    /// </summary>
    internal static NativeRuntimeCompat70.ResourceServerIterator* AssignPointerB(NativeRuntimeCompat70.ResourceServerIterator* h, global::IExternalResourceServer** _Ptr)
    {
        *(sbyte**)h = (sbyte*)_Ptr;
        return h;
    }

    /// <summary>
    /// Address equality for SubFolder iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualPointerC(NativeRuntimeCompat70.SubFolderIterator* h, NativeRuntimeCompat70.SubFolderIterator* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Points the SubFolder iterator at _Ptr. Later advances from there move 16 bytes at a time.
    /// </summary>
    internal static NativeRuntimeCompat70.SubFolderIterator* AssignPointerC(NativeRuntimeCompat70.SubFolderIterator* h, global::ExternalResourceSubFolder* _Ptr)
    {
        *(sbyte**)h = (sbyte*)_Ptr;
        return h;
    }

    /// <summary>
    /// Nulls the base iterator's address. ResetIteratorBaseA is applied to the same base type.
    /// </summary>
    internal static NativeLayouts.ListIteratorBaseA* ClearPointerI(NativeLayouts.ListIteratorBaseA* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Passes the record to ResetIteratorBaseA as a ListIteratorBaseA at the same address, then
    /// returns the record. The record's first field is the base's field.
    /// </summary>
    internal static NativeLayouts.EightByteRecord47* ResetListA(NativeLayouts.EightByteRecord47* h)
    {
        ResetIteratorBaseA((NativeLayouts.ListIteratorBaseA*)h);
        return h;
    }

    /// <summary>
    /// Copies the A list's first field into the iterator record unchanged.
    /// </summary>
    internal static NativeLayouts.EightByteRecord47* CopyPointerK(NativeLayouts.ListA* h, NativeLayouts.EightByteRecord47* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Reinterprets the handle as its storage type without reading memory. The returned pointer is
    /// h itself.
    /// </summary>
    internal static CoreRuntime.HandleStorageA* CastPointerA(CoreRuntime.ResettableHandleA* h)
    {
        return (CoreRuntime.HandleStorageA*)h;
    }

    /// <summary>
    /// Returns the address of the handle's owned-pointer field at offset 0. This is the field
    /// FreeBufferA reads and clears, so writing through it changes what HasValueA reports.
    /// </summary>
    internal static NativeLayouts.ListElementA** CastPointerB(CoreRuntime.ResettableHandleA* h)
    {
        return (NativeLayouts.ListElementA**)h;
    }

    /// <summary>
    /// Reads the owned element pointer, which is null after FreeBufferA.
    /// </summary>
    internal static NativeLayouts.ListElementA* ReadPointerJ(CoreRuntime.ResettableHandleA* h)
    {
        return *(NativeLayouts.ListElementA**)h;
    }

    /// <summary>
    /// Performs the same read as ReadPointerJ and returns the same value.
    /// </summary>
    internal static NativeLayouts.ListElementA* ReadPointerL(CoreRuntime.ResettableHandleA* h)
    {
        return *(NativeLayouts.ListElementA**)h;
    }

    /// <summary>
    /// True while the handle owns a buffer; false initially if the field is null, and after
    /// FreeBufferA has run.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasValueA(CoreRuntime.ResettableHandleA* h)
    {
        return *(sbyte**)h != null;
    }

    /// <summary>
    /// Reads the holder's first field as an AgpNode pointer.
    /// </summary>
    internal static NativeLayouts.AgpNode* ReadPointerM(CoreRuntime.AgpHolder* h)
    {
        return *(NativeLayouts.AgpNode**)h;
    }

    /// <summary>
    /// Address equality for Guid iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualGuid(NativeRuntimeCompat70.GuidIterator* h, NativeRuntimeCompat70.GuidIterator* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Points the Guid iterator at _Ptr. Later advances move 16 bytes at a time.
    /// </summary>
    internal static NativeRuntimeCompat70.GuidIterator* AssignGuid(NativeRuntimeCompat70.GuidIterator* h, global::GUIDvalue* _Ptr)
    {
        *(sbyte**)h = (sbyte*)_Ptr;
        return h;
    }

    /// <summary>
    /// Address equality for EvaluatedParameter iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualPointerI(NativeRuntimeCompat70.EvaluatedParameterIterator* h, NativeRuntimeCompat70.EvaluatedParameterIterator* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Points the EvaluatedParameter iterator at a handle slot.
    /// </summary>
    internal static NativeRuntimeCompat70.EvaluatedParameterIterator* AssignPointerI(NativeRuntimeCompat70.EvaluatedParameterIterator* h, global::EvaluatedParameterHandle* _Ptr)
    {
        *(sbyte**)h = (sbyte*)_Ptr;
        return h;
    }

    /// <summary>
    /// Address equality for ResourceReference iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualPointerJ(NativeRuntimeCompat70.ResourceReferenceIterator* h, NativeRuntimeCompat70.ResourceReferenceIterator* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Points the ResourceReference iterator at _Ptr. Each advance from there adds 56.
    /// </summary>
    internal static NativeRuntimeCompat70.ResourceReferenceIterator* AssignPointerJ(NativeRuntimeCompat70.ResourceReferenceIterator* h, global::ExternalResourceReference* _Ptr)
    {
        *(sbyte**)h = (sbyte*)_Ptr;
        return h;
    }

    /// <summary>
    /// Nulls the B base iterator.
    /// </summary>
    internal static NativeLayouts.ListIteratorBaseB* ClearPointerJ(NativeLayouts.ListIteratorBaseB* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Resets the B iterator through its base at offset 0, then returns it.
    /// </summary>
    internal static NativeLayouts.ListIteratorB* ResetListB(NativeLayouts.ListIteratorB* h)
    {
        ResetIteratorBaseB((NativeLayouts.ListIteratorBaseB*)h);
        return h;
    }

    /// <summary>
    /// Copies the B list's first field into the iterator.
    /// </summary>
    internal static NativeLayouts.ListIteratorB* CopyPointerL(NativeLayouts.ListB* h, NativeLayouts.ListIteratorB* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Reinterprets the B handle as its storage type without reading memory.
    /// </summary>
    internal static CoreRuntime.HandleStorageB* CastPointerC(CoreRuntime.ResettableHandleB* h)
    {
        return (CoreRuntime.HandleStorageB*)h;
    }

    /// <summary>
    /// Returns the address of the B handle's owned-pointer field, the same field FreeBufferB
    /// clears.
    /// </summary>
    internal static NativeLayouts.ListElementB** CastPointerD(CoreRuntime.ResettableHandleB* h)
    {
        return (NativeLayouts.ListElementB**)h;
    }

    /// <summary>
    /// Reads the B handle's owned element pointer.
    /// </summary>
    internal static NativeLayouts.ListElementB* ReadPointerN(CoreRuntime.ResettableHandleB* h)
    {
        return *(NativeLayouts.ListElementB**)h;
    }

    /// <summary>
    /// Same read as ReadPointerN.
    /// </summary>
    internal static NativeLayouts.ListElementB* ReadPointerO(CoreRuntime.ResettableHandleB* h)
    {
        return *(NativeLayouts.ListElementB**)h;
    }

    /// <summary>
    /// Reports whether FreeBufferB still has something to release.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasValueB(CoreRuntime.ResettableHandleB* h)
    {
        return *(sbyte**)h != null;
    }

    /// <summary>
    /// Nulls the C base iterator.
    /// </summary>
    internal static NativeLayouts.ListIteratorBaseC* ClearPointerK(NativeLayouts.ListIteratorBaseC* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Resets the C iterator via ResetIteratorBaseC on the same address.
    /// </summary>
    internal static NativeLayouts.ListIteratorC* ResetListC(NativeLayouts.ListIteratorC* h)
    {
        ResetIteratorBaseC((NativeLayouts.ListIteratorBaseC*)h);
        return h;
    }

    /// <summary>
    /// Copies the C list's first field into the iterator.
    /// </summary>
    internal static NativeLayouts.ListIteratorC* CopyPointerM(NativeLayouts.ListC* h, NativeLayouts.ListIteratorC* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Reinterprets the C handle as its storage type.
    /// </summary>
    internal static CoreRuntime.HandleStorageC* CastPointerE(CoreRuntime.ResettableHandleC* h)
    {
        return (CoreRuntime.HandleStorageC*)h;
    }

    /// <summary>
    /// Returns the address of the C handle's owned-pointer field.
    /// </summary>
    internal static NativeLayouts.ListElementC** CastPointerF(CoreRuntime.ResettableHandleC* h)
    {
        return (NativeLayouts.ListElementC**)h;
    }

    /// <summary>
    /// Reads the C handle's owned element pointer.
    /// </summary>
    internal static NativeLayouts.ListElementC* ReadPointerP(CoreRuntime.ResettableHandleC* h)
    {
        return *(NativeLayouts.ListElementC**)h;
    }

    /// <summary>
    /// Same read as ReadPointerP.
    /// </summary>
    internal static NativeLayouts.ListElementC* ReadPointerQ(CoreRuntime.ResettableHandleC* h)
    {
        return *(NativeLayouts.ListElementC**)h;
    }

    /// <summary>
    /// True until FreeBufferC clears the field.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasValueC(CoreRuntime.ResettableHandleC* h)
    {
        return *(sbyte**)h != null;
    }

    /// <summary>
    /// Address equality for Subelement iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualPointerK(NativeRuntimeCompat70.SubelementIterator* h, NativeRuntimeCompat70.SubelementIterator* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Points the Subelement iterator at a handle slot.
    /// </summary>
    internal static NativeRuntimeCompat70.SubelementIterator* AssignPointerK(NativeRuntimeCompat70.SubelementIterator* h, global::SubelementHandle* _Ptr)
    {
        *(sbyte**)h = (sbyte*)_Ptr;
        return h;
    }

    /// <summary>
    /// Moves count elements of 8 bytes each with memmove, so count 5 moves 40 bytes, and count 0
    /// moves nothing. memmove handles overlapping source and destination ranges. The bool parameter
    /// is not read.
    /// </summary>
    internal static void MoveMemoryBytesA(void* toObj, void* fromObj, ulong count, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool _)
    {
        memmove(toObj, fromObj, count * 8UL);
    }

    /// <summary>
    /// Identical to MoveMemoryBytesA: memmove of count times 8 bytes, with the flag ignored.
    /// </summary>
    internal static void MoveMemoryBytesB(void* toObj, void* fromObj, ulong count, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool _)
    {
        memmove(toObj, fromObj, count * 8UL);
    }

    /// <summary>
    /// Computes the byte count once and passes it to CopyMemoryChecked as both the destination size
    /// and the copy length. For example, count 4 gives 32 for both arguments.
    /// </summary>
    internal static void MoveMemoryBytesC(void* toObj, void* fromObj, ulong count)
    {
        var x = count * 8UL;
        CopyMemoryChecked(toObj, x, fromObj, x);
    }

    /// <summary>
    /// Address equality for ElementFilter iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualPointerL(NativeRuntimeCompat70.ElementFilterIterator* h, NativeRuntimeCompat70.ElementFilterIterator* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Points the ElementFilter iterator at _Ptr.
    /// </summary>
    internal static NativeRuntimeCompat70.ElementFilterIterator* AssignPointerL(NativeRuntimeCompat70.ElementFilterIterator* h, global::ElementFilterHandle* _Ptr)
    {
        *(sbyte**)h = (sbyte*)_Ptr;
        return h;
    }

    /// <summary>
    /// Nulls the D base iterator.
    /// </summary>
    internal static NativeLayouts.ListIteratorBaseD* ClearPointerL(NativeLayouts.ListIteratorBaseD* h)
    {
        *(sbyte**)h = null;
        return h;
    }

    /// <summary>
    /// Resets an EightByteRecord46 through ResetIteratorBaseD at the same address.
    /// </summary>
    internal static NativeLayouts.EightByteRecord46* ResetListD(NativeLayouts.EightByteRecord46* h)
    {
        ResetIteratorBaseD((NativeLayouts.ListIteratorBaseD*)h);
        return h;
    }

    /// <summary>
    /// Copies the D list's first field into the iterator record.
    /// </summary>
    internal static NativeLayouts.EightByteRecord46* CopyPointerN(NativeLayouts.ListD* h, NativeLayouts.EightByteRecord46* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Reinterprets the D handle as its storage type.
    /// </summary>
    internal static CoreRuntime.HandleStorageD* CastPointerG(CoreRuntime.ResettableHandleD* h)
    {
        return (CoreRuntime.HandleStorageD*)h;
    }

    /// <summary>
    /// Returns the address of the D handle's owned-pointer field.
    /// </summary>
    internal static NativeLayouts.ListElementD** CastPointerH(CoreRuntime.ResettableHandleD* h)
    {
        return (NativeLayouts.ListElementD**)h;
    }

    /// <summary>
    /// Reads the D handle's owned element pointer.
    /// </summary>
    internal static NativeLayouts.ListElementD* ReadPointerR(CoreRuntime.ResettableHandleD* h)
    {
        return *(NativeLayouts.ListElementD**)h;
    }

    /// <summary>
    /// Same read as ReadPointerR.
    /// </summary>
    internal static NativeLayouts.ListElementD* ReadPointerS(CoreRuntime.ResettableHandleD* h)
    {
        return *(NativeLayouts.ListElementD**)h;
    }

    /// <summary>
    /// True until FreeBufferD clears the field.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasValueD(CoreRuntime.ResettableHandleD* h)
    {
        return *(sbyte**)h != null;
    }

    /// <summary>
    /// Stores the node address in the iterator. The list argument is not read, so an iterator does
    /// not record which list it belongs to.
    /// </summary>
    internal static NativeLayouts.EightByteRecord07* InitializeNodeA(NativeLayouts.EightByteRecord07* h, NativeLayouts.ListNodeE* node, NativeLayouts.ListContainerE* list)
    {
        *(sbyte**)h = (sbyte*)node;
        return h;
    }

    /// <summary>
    /// Stores an A node address. The list argument is unread.
    /// </summary>
    internal static NativeLayouts.EightByteRecord47* InitializeNodeB(NativeLayouts.EightByteRecord47* h, NativeLayouts.ListNodeA* node, NativeLayouts.ListContainerA* list)
    {
        *(sbyte**)h = (sbyte*)node;
        return h;
    }

    /// <summary>
    /// Stores a B node address in the B iterator. The list argument is unread.
    /// </summary>
    internal static NativeLayouts.ListIteratorB* InitializeNodeD(NativeLayouts.ListIteratorB* h, NativeLayouts.ListNodeB* node, NativeLayouts.ListContainerB* list)
    {
        *(sbyte**)h = (sbyte*)node;
        return h;
    }

    /// <summary>
    /// Stores a C node address in the C iterator. The list argument is unread.
    /// </summary>
    internal static NativeLayouts.ListIteratorC* InitializeNodeF(NativeLayouts.ListIteratorC* h, NativeLayouts.ListNodeC* node, NativeLayouts.ListContainerC* list)
    {
        *(sbyte**)h = (sbyte*)node;
        return h;
    }

    /// <summary>
    /// Stores a D node address. GetNodeValueD later offsets from this address.
    /// </summary>
    internal static NativeLayouts.EightByteRecord46* InitializeNodeH(NativeLayouts.EightByteRecord46* h, NativeLayouts.ListNodeD* node, NativeLayouts.ListContainerD* list)
    {
        *(sbyte**)h = (sbyte*)node;
        return h;
    }

    /// <summary>
    /// Stores an A node address in an EightByteRecord24.
    /// </summary>
    internal static NativeLayouts.EightByteRecord24* InitializeNodeC(NativeLayouts.EightByteRecord24* h, NativeLayouts.ListNodeA* node, NativeLayouts.ListContainerA* list)
    {
        *(sbyte**)h = (sbyte*)node;
        return h;
    }

    /// <summary>
    /// Stores a B node address in an EightByteRecord33.
    /// </summary>
    internal static NativeLayouts.EightByteRecord33* InitializeNodeE(NativeLayouts.EightByteRecord33* h, NativeLayouts.ListNodeB* node, NativeLayouts.ListContainerB* list)
    {
        *(sbyte**)h = (sbyte*)node;
        return h;
    }

    /// <summary>
    /// Stores a C node address in an EightByteRecord34.
    /// </summary>
    internal static NativeLayouts.EightByteRecord34* InitializeNodeG(NativeLayouts.EightByteRecord34* h, NativeLayouts.ListNodeC* node, NativeLayouts.ListContainerC* list)
    {
        *(sbyte**)h = (sbyte*)node;
        return h;
    }

    /// <summary>
    /// Stores a D node address in an EightByteRecord23.
    /// </summary>
    internal static NativeLayouts.EightByteRecord23* InitializeNodeI(NativeLayouts.EightByteRecord23* h, NativeLayouts.ListNodeD* node, NativeLayouts.ListContainerD* list)
    {
        *(sbyte**)h = (sbyte*)node;
        return h;
    }

    /// <summary>
    /// Runs DestroyListA on p. The storage argument is not read.
    /// </summary>
    internal static void DeallocateNodeE(CoreRuntime.HandleStorageA* h, NativeLayouts.ListElementA* p)
    {
        DestroyListA((NativeLayouts.ListA*)p);
    }

    /// <summary>
    /// Forwards to DestroyAgpNode and does not use the allocator.
    /// </summary>
    internal static void DeallocateAgpNodeA(CoreRuntime.AgpAllocator* _Al, NativeLayouts.AgpNode* _Ptr)
    {
        DestroyAgpNode(_Ptr);
    }

    /// <summary>
    /// Identity function that returns the Juniper record pointer unchanged.
    /// </summary>
    internal static CoreRuntime.JuniperRecord* ReturnSelf(CoreRuntime.JuniperRecord* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Runs DestroyListB on p and ignores the storage argument.
    /// </summary>
    internal static void DeallocateNodeF(CoreRuntime.HandleStorageB* h, NativeLayouts.ListElementB* p)
    {
        DestroyListB((NativeLayouts.ListB*)p);
    }

    /// <summary>
    /// Runs DestroyListC on p and ignores the storage argument.
    /// </summary>
    internal static void DeallocateNodeG(CoreRuntime.HandleStorageC* h, NativeLayouts.ListElementC* p)
    {
        DestroyListC((NativeLayouts.ListC*)p);
    }

    /// <summary>
    /// Runs DestroyListD on p and ignores the storage argument.
    /// </summary>
    internal static void DeallocateNodeH(CoreRuntime.HandleStorageD* h, NativeLayouts.ListElementD* p)
    {
        DestroyListD((NativeLayouts.ListD*)p);
    }

    /// <summary>
    /// Sets the A base iterator to _Pnode. The list pointer is unread.
    /// </summary>
    internal static NativeLayouts.ListIteratorBaseA* InitializeNodeJ(NativeLayouts.ListIteratorBaseA* h, NativeLayouts.ListNodeA* _Pnode, NativeLayouts.ListContainerA* _Plist)
    {
        *(sbyte**)h = (sbyte*)_Pnode;
        return h;
    }

    /// <summary>
    /// Returns the address 32 bytes past the node the iterator holds. A node at 0x4000 gives
    /// 0x4020. A cleared iterator yields address 32 rather than null, so the result must not be
    /// read unless the iterator is known to hold a node.
    /// </summary>
    internal static NativeLayouts.NodeValueA* GetNodeValueA(NativeLayouts.EightByteRecord47* h)
    {
        return (NativeLayouts.NodeValueA*)(*(sbyte**)h + 32L);
    }

    /// <summary>
    /// Address equality for EightByteRecord24 iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualPointerM(NativeLayouts.EightByteRecord24* h, NativeLayouts.EightByteRecord24* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Resets an EightByteRecord24 through the same A base reset that ResetListA uses. Both record
    /// types therefore keep the base field at offset 0.
    /// </summary>
    internal static NativeLayouts.EightByteRecord24* ResetListE(NativeLayouts.EightByteRecord24* h)
    {
        ResetIteratorBaseA((NativeLayouts.ListIteratorBaseA*)h);
        return h;
    }

    /// <summary>
    /// Reinterprets the A list as its container type without reading memory.
    /// </summary>
    internal static NativeLayouts.ListContainerA* CastToListNodeA(NativeLayouts.ListA* h)
    {
        return (NativeLayouts.ListContainerA*)h;
    }

    /// <summary>
    /// Identical cast to CastToListNodeA.
    /// </summary>
    internal static NativeLayouts.ListContainerA* CastToListNodeB(NativeLayouts.ListA* h)
    {
        return (NativeLayouts.ListContainerA*)h;
    }

    /// <summary>
    /// Copies the A list's first field into an EightByteRecord24.
    /// </summary>
    internal static NativeLayouts.EightByteRecord24* CopyPointerO(NativeLayouts.ListA* h, NativeLayouts.EightByteRecord24* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Returns the same field address as CastPointerB.
    /// </summary>
    internal static NativeLayouts.ListElementA** CastPointerI(CoreRuntime.ResettableHandleA* h)
    {
        return (NativeLayouts.ListElementA**)h;
    }

    /// <summary>
    /// Frees p. The size argument does not affect the call.
    /// </summary>
    internal static void FreeRawA(CoreRuntime.HandleStorageA* h, void* p, ulong _)
    {
        FreeMemory(p);
    }

    /// <summary>
    /// Sets the E base iterator to _Pnode. The list pointer is unread.
    /// </summary>
    internal static NativeLayouts.ListIteratorBaseE* InitializeNodeK(NativeLayouts.ListIteratorBaseE* h, NativeLayouts.ListNodeE* _Pnode, NativeLayouts.ListContainerE* _Plist)
    {
        *(sbyte**)h = (sbyte*)_Pnode;
        return h;
    }

    /// <summary>
    /// Sets the B base iterator to _Pnode. The list pointer is unread.
    /// </summary>
    internal static NativeLayouts.ListIteratorBaseB* InitializeNodeL(NativeLayouts.ListIteratorBaseB* h, NativeLayouts.ListNodeB* _Pnode, NativeLayouts.ListContainerB* _Plist)
    {
        *(sbyte**)h = (sbyte*)_Pnode;
        return h;
    }

    /// <summary>
    /// Offsets the held B node by 32 bytes to reach its value. Like GetNodeValueA, it must not be
    /// used on a cleared iterator.
    /// </summary>
    internal static NativeLayouts.NodeValueB* GetNodeValueB(NativeLayouts.ListIteratorB* h)
    {
        return (NativeLayouts.NodeValueB*)(*(sbyte**)h + 32L);
    }

    /// <summary>
    /// Address equality for EightByteRecord33 iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualPointerN(NativeLayouts.EightByteRecord33* h, NativeLayouts.EightByteRecord33* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Resets through ResetIteratorBaseB at the same address.
    /// </summary>
    internal static NativeLayouts.EightByteRecord33* ResetListF(NativeLayouts.EightByteRecord33* h)
    {
        ResetIteratorBaseB((NativeLayouts.ListIteratorBaseB*)h);
        return h;
    }

    /// <summary>
    /// Reinterprets the B list as its container type.
    /// </summary>
    internal static NativeLayouts.ListContainerB* CastToListNodeC(NativeLayouts.ListB* h)
    {
        return (NativeLayouts.ListContainerB*)h;
    }

    /// <summary>
    /// Identical cast to CastToListNodeC.
    /// </summary>
    internal static NativeLayouts.ListContainerB* CastToListNodeD(NativeLayouts.ListB* h)
    {
        return (NativeLayouts.ListContainerB*)h;
    }

    /// <summary>
    /// Copies the B list's first field into an EightByteRecord33.
    /// </summary>
    internal static NativeLayouts.EightByteRecord33* CopyPointerP(NativeLayouts.ListB* h, NativeLayouts.EightByteRecord33* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Returns the same field address as CastPointerD.
    /// </summary>
    internal static NativeLayouts.ListElementB** CastPointerJ(CoreRuntime.ResettableHandleB* h)
    {
        return (NativeLayouts.ListElementB**)h;
    }

    /// <summary>
    /// Frees p. The size argument is unread.
    /// </summary>
    internal static void FreeRawB(CoreRuntime.HandleStorageB* h, void* p, ulong _)
    {
        FreeMemory(p);
    }

    /// <summary>
    /// Sets the C base iterator to _Pnode.
    /// </summary>
    internal static NativeLayouts.ListIteratorBaseC* InitializeNodeM(NativeLayouts.ListIteratorBaseC* h, NativeLayouts.ListNodeC* _Pnode, NativeLayouts.ListContainerC* _Plist)
    {
        *(sbyte**)h = (sbyte*)_Pnode;
        return h;
    }

    /// <summary>
    /// Returns the held C node address plus 32.
    /// </summary>
    internal static NativeLayouts.NodeValueC* GetNodeValueC(NativeLayouts.ListIteratorC* h)
    {
        return (NativeLayouts.NodeValueC*)(*(sbyte**)h + 32L);
    }

    /// <summary>
    /// Address equality for EightByteRecord34 iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualPointerO(NativeLayouts.EightByteRecord34* h, NativeLayouts.EightByteRecord34* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Resets through ResetIteratorBaseC at the same address.
    /// </summary>
    internal static NativeLayouts.EightByteRecord34* ResetListG(NativeLayouts.EightByteRecord34* h)
    {
        ResetIteratorBaseC((NativeLayouts.ListIteratorBaseC*)h);
        return h;
    }

    /// <summary>
    /// Reinterprets the C list as its container type.
    /// </summary>
    internal static NativeLayouts.ListContainerC* CastToListNodeE(NativeLayouts.ListC* h)
    {
        return (NativeLayouts.ListContainerC*)h;
    }

    /// <summary>
    /// Identical cast to CastToListNodeE.
    /// </summary>
    internal static NativeLayouts.ListContainerC* CastToListNodeF(NativeLayouts.ListC* h)
    {
        return (NativeLayouts.ListContainerC*)h;
    }

    /// <summary>
    /// Copies the C list's first field into an EightByteRecord34.
    /// </summary>
    internal static NativeLayouts.EightByteRecord34* CopyPointerQ(NativeLayouts.ListC* h, NativeLayouts.EightByteRecord34* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Returns the same field address as CastPointerF.
    /// </summary>
    internal static NativeLayouts.ListElementC** CastPointerK(CoreRuntime.ResettableHandleC* h)
    {
        return (NativeLayouts.ListElementC**)h;
    }

    /// <summary>
    /// Frees p. The size argument is unread.
    /// </summary>
    internal static void FreeRawC(CoreRuntime.HandleStorageC* h, void* p, ulong _)
    {
        FreeMemory(p);
    }

    /// <summary>
    /// Sets the D base iterator to _Pnode.
    /// </summary>
    internal static NativeLayouts.ListIteratorBaseD* InitializeNodeN(NativeLayouts.ListIteratorBaseD* h, NativeLayouts.ListNodeD* _Pnode, NativeLayouts.ListContainerD* _Plist)
    {
        *(sbyte**)h = (sbyte*)_Pnode;
        return h;
    }

    /// <summary>
    /// Returns the held D node address plus 32. A node at 0x6000 gives 0x6020.
    /// </summary>
    internal static NativeLayouts.NodeValueD* GetNodeValueD(NativeLayouts.EightByteRecord46* h)
    {
        return (NativeLayouts.NodeValueD*)(*(sbyte**)h + 32L);
    }

    /// <summary>
    /// Address equality for EightByteRecord23 iterators.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsEqualPointerP(NativeLayouts.EightByteRecord23* h, NativeLayouts.EightByteRecord23* _Right)
    {
        return *(sbyte**)h == *(sbyte**)_Right;
    }

    /// <summary>
    /// Resets through ResetIteratorBaseD at the same address.
    /// </summary>
    internal static NativeLayouts.EightByteRecord23* ResetListH(NativeLayouts.EightByteRecord23* h)
    {
        ResetIteratorBaseD((NativeLayouts.ListIteratorBaseD*)h);
        return h;
    }

    /// <summary>
    /// Reinterprets the D list as its container type.
    /// </summary>
    internal static NativeLayouts.ListContainerD* CastToListNodeG(NativeLayouts.ListD* h)
    {
        return (NativeLayouts.ListContainerD*)h;
    }

    /// <summary>
    /// Identical cast to CastToListNodeG.
    /// </summary>
    internal static NativeLayouts.ListContainerD* CastToListNodeH(NativeLayouts.ListD* h)
    {
        return (NativeLayouts.ListContainerD*)h;
    }

    /// <summary>
    /// Copies the D list's first field into an EightByteRecord23.
    /// </summary>
    internal static NativeLayouts.EightByteRecord23* CopyPointerR(NativeLayouts.ListD* h, NativeLayouts.EightByteRecord23* n)
    {
        *(sbyte**)n = *(sbyte**)h;
        return n;
    }

    /// <summary>
    /// Returns the same field address as CastPointerH.
    /// </summary>
    internal static NativeLayouts.ListElementD** CastPointerL(CoreRuntime.ResettableHandleD* h)
    {
        return (NativeLayouts.ListElementD**)h;
    }

    /// <summary>
    /// Frees p. The size argument is unread.
    /// </summary>
    internal static void FreeRawD(CoreRuntime.HandleStorageD* h, void* p, ulong _)
    {
        FreeMemory(p);
    }

    /// <summary>
    /// DestroyListA always runs on the element. Bit 0 of flags then decides whether delete is
    /// called with a size of 16: flags 1 or 3 delete, while 0 or 2 do not. The same pointer is
    /// returned either way, so after a deleting call the returned pointer must not be dereferenced.
    /// </summary>
    internal static void* DestroyNodeA(NativeLayouts.ListElementA* h, uint flags)
    {
        DestroyListA((NativeLayouts.ListA*)h);
        // Only the lowest bit is tested. Any other bits in flags are ignored.
        if ((flags & 1U) != 0U)
        {
            delete(h, 16UL);
        }

        return h;
    }

    /// <summary>
    /// Same contract as DestroyNodeA, but for B elements with DestroyListB. Bit 0 of flags triggers
    /// delete with a size of 16.
    /// </summary>
    internal static void* DestroyNodeB(NativeLayouts.ListElementB* h, uint flags)
    {
        DestroyListB((NativeLayouts.ListB*)h);
        if ((flags & 1U) != 0U)
        {
            delete(h, 16UL);
        }

        return h;
    }

    /// <summary>
    /// Same contract for C elements: DestroyListC always runs, and delete runs only when bit 0 is
    /// set.
    /// </summary>
    internal static void* DestroyNodeC(NativeLayouts.ListElementC* h, uint flags)
    {
        DestroyListC((NativeLayouts.ListC*)h);
        if ((flags & 1U) != 0U)
        {
            delete(h, 16UL);
        }

        return h;
    }

    /// <summary>
    /// Same contract for D elements: DestroyListD always runs, and delete runs only when bit 0 is
    /// set.
    /// </summary>
    internal static void* DestroyNodeD(NativeLayouts.ListElementD* h, uint flags)
    {
        DestroyListD((NativeLayouts.ListD*)h);
        if ((flags & 1U) != 0U)
        {
            delete(h, 16UL);
        }

        return h;
    }

    /// <summary>
    /// Runs DestroyListA without any delete. It matches DestroyNodeA called with bit 0 clear,
    /// except that nothing is returned.
    /// </summary>
    internal static void DeallocateNodeI(NativeLayouts.ListElementA* h)
    {
        DestroyListA((NativeLayouts.ListA*)h);
    }

    /// <summary>
    /// Runs DestroyListB only and frees nothing.
    /// </summary>
    internal static void DeallocateNodeJ(NativeLayouts.ListElementB* h)
    {
        DestroyListB((NativeLayouts.ListB*)h);
    }

    /// <summary>
    /// Runs DestroyListC only and frees nothing.
    /// </summary>
    internal static void DeallocateNodeK(NativeLayouts.ListElementC* h)
    {
        DestroyListC((NativeLayouts.ListC*)h);
    }

    /// <summary>
    /// Runs DestroyListD only and frees nothing.
    /// </summary>
    internal static void DeallocateNodeL(NativeLayouts.ListElementD* h)
    {
        DestroyListD((NativeLayouts.ListD*)h);
    }

    /// <summary>
    /// Forwards to DestroyAgpNode and ignores the allocator, as DeallocateAgpNodeA does.
    /// </summary>
    internal static void DeallocateAgpNodeB(CoreRuntime.AgpAllocator* h, NativeLayouts.AgpNode* p)
    {
        DestroyAgpNode(p);
    }

    /// <summary>
    /// Identity function that returns the ForgeTypeId pointer unchanged.
    /// </summary>
    internal static global::ForgeTypeId* ReturnForgeTypeId(global::ForgeTypeId* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity function for an EightByteRecord07 pointer.
    /// </summary>
    internal static NativeLayouts.EightByteRecord07* ReturnListNodeA(NativeLayouts.EightByteRecord07* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity functions for the A container. This one and ReturnValueB return _Val unchanged.
    /// </summary>
    internal static NativeLayouts.ListContainerA* ReturnValueA(NativeLayouts.ListContainerA* _Val)
    {
        return _Val;
    }

    internal static NativeLayouts.ListContainerA* ReturnValueB(NativeLayouts.ListContainerA* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Identity functions for the B container. This one and ReturnValueD return _Val unchanged.
    /// </summary>
    internal static NativeLayouts.ListContainerB* ReturnValueC(NativeLayouts.ListContainerB* _Val)
    {
        return _Val;
    }

    internal static NativeLayouts.ListContainerB* ReturnValueD(NativeLayouts.ListContainerB* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Identity functions for the C container. This one and ReturnValueF return _Val unchanged.
    /// </summary>
    internal static NativeLayouts.ListContainerC* ReturnValueE(NativeLayouts.ListContainerC* _Val)
    {
        return _Val;
    }

    internal static NativeLayouts.ListContainerC* ReturnValueF(NativeLayouts.ListContainerC* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Identity function that returns the SubelementHandle pointer unchanged.
    /// </summary>
    internal static global::SubelementHandle* ReturnEfhPointer(global::SubelementHandle* _Arg)
    {
        return _Arg;
    }
}
