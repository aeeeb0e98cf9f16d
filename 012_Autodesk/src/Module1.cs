internal partial class Module1 {
    /// <summary>
    /// Releases a block through delete; it pairs with AllocateMemory and AllocateBytes, which get
    /// their blocks from Allocate.
    /// </summary>
    internal static unsafe void FreeMemory(void* p) {
        delete(p);
    }

    /// <summary>
    /// Passes the requested byte count straight to Allocate, with none of the zero-size or
    /// large-size handling that AllocateBytesChecked adds.
    /// </summary>
    internal static unsafe void* AllocateMemory(ulong nSize) {
        return Allocate(nSize);
    }

    /// <summary>
    /// Placement allocation: nothing is allocated, and the caller's own address is returned so an
    /// object can be built in storage the caller already owns; size and tag are ignored.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, m.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// Maps a Win32 error code to an HRESULT. A value that reads as zero or negative when signed
    /// (success, or a code that already has the failure bit) passes through unchanged; a positive
    /// code keeps its low 16 bits and gains the failure bit and the Win32 facility. Example: error
    /// 5 becomes (5 &amp; 0xFFFF) | 0x80070000 = 0x80070005, returned as -2147024891.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x) {
        uint result;
        
        // The signed cast is what lets values with the top bit already set skip the conversion.
        if ((int)x <= 0) {
            result = x;
        } else {
            result = (x & 65535U) | 2147942400U;
        }
        return (int)result;
    }

    internal static unsafe void* PlacementNewAt(ulong _Size, void* _Where) {
        return _Where;
    }

    /// <summary>
    /// Turns an HRESULT into an exception and never returns normally. E_OUTOFMEMORY (0x8007000E) is
    /// raised as a memory exception; every other code goes down the OLE exception path. The code
    /// never checks whether hr means success, so callers reach it only after their own failure
    /// test.
    /// </summary>
    internal static void ThrowOnFailure(int hr) {
        if (hr == (int)(-2147024882)) {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Always reports false, so any caller that branches on it takes the supported path.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsUnsupported() {
        return false;
    }

    /// <summary>
    /// Has an empty body; the Win32 setup of the section happens in InitializeCriticalSectionHr.
    /// </summary>
    internal static unsafe void PrepareCriticalSection(ATL.CComCriticalSection* section) {}

    /// <summary>
    /// Sets up the ATL section as a Win32 critical section with spin count 0 and no flags, and
    /// returns 0 on success. On failure it reads GetLastError and applies the HRESULT_FROM_WIN32
    /// mapping inline, so error 8 comes back as 0x80070008.
    /// </summary>
    internal static unsafe int InitializeCriticalSectionHr(ATL.CComCriticalSection* section) {
        uint error;
        uint hr;
        
        int result = 0;
        // InitializeCriticalSectionEx returns zero on failure, and GetLastError is read right
        // after so no other call can overwrite the error first.
        if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)section, 0U, 0U) == 0) {
            error = GetLastError();
            if ((int)error <= 0) {
                hr = error;
            } else {
                hr = (error & 65535U) | 2147942400U;
            }
            result = (int)hr;
        }
        return result;
    }

    /// <summary>
    /// Deletes the Win32 critical section and always returns 0. The section must have been set up
    /// by InitializeCriticalSectionHr and must not be held; it cannot be entered again until it is
    /// set up once more.
    /// </summary>
    internal static unsafe int DisposeCriticalSection(ATL.CComCriticalSection* section) {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)section);
        return 0;
    }

    /// <summary>
    /// Makes a separate copy of the BSTR kept in the wrapper's first pointer-sized slot. A null
    /// BSTR gives null. Otherwise SysStringByteLen reads the length and SysAllocStringByteLen
    /// allocates a new string with the same bytes; the caller owns it and frees it with
    /// SysFreeString.
    /// </summary>
    internal static unsafe char* CopyBstr(ATL.CComBSTR* self) {
        ulong bstr = (ulong)(*((long*)self));
        if ((byte)((bstr == 0UL) ? 1 : 0) != 0) {
            return null;
        }
        if (bstr != 0UL) {
            // Copying by byte length rather than character count keeps odd-length data and
            // embedded null characters intact.
            uint length = SysStringByteLen((char*)bstr);
            return SysAllocStringByteLen((sbyte*)(*((long*)self)), length);
        }
        return SysAllocStringByteLen(null, 0U);
    }

    /// <summary>
    /// True only when the stored BSTR pointer is null; a non-null string of length zero counts as
    /// not empty.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* self) {
        return (byte)((*((long*)self) == 0L) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Copies pSrc into the variant at self with VariantCopy and returns its HRESULT. VariantCopy
    /// clears the destination first, so self must already hold a valid variant, even an empty one.
    /// </summary>
    internal static unsafe int CopyVariant(ATL.CComVariant* self, tagVARIANT* pSrc) {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }

    /// <summary>
    /// Puts the manager pointer in the first slot of the nil string data, where strings built on it
    /// look for their manager.
    /// </summary>
    internal static unsafe void SetStringManager(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr) {
        *((long*)self) = (long)pMgr;
    }

    /// <summary>
    /// Copy assignment: copies the 64-bit span value from span into self and returns self, so
    /// assignments can be chained.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span) {
        *((long*)self) = *((long*)span);
        return self;
    }

    /// <summary>
    /// Managed setup hook that does no work and returns 0.
    /// </summary>
    internal static int _AfxInitManaged() {
        return 0;
    }

    /// <summary>
    /// Assignment operator that leaves self as it is and returns it; nothing is taken from dcSrc.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* dcSrc) {
        return self;
    }

    /// <summary>
    /// Move assignment for a handle wrapper: ownership passes from source to self, and source is
    /// left holding zero, so only self counts as the owner. The value is read before source is
    /// cleared, which keeps a self-move correct: the handle is read, the slot is zeroed, then the
    /// same slot gets the handle back.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* self, ATL.CHandle* source) {
        void* handle = (void*)(*((long*)source));
        *((long*)source) = 0L;
        *((long*)self) = (long)handle;
        return self;
    }

    /// <summary>
    /// Overwrites the stored handle without releasing the one already there; what happens to the
    /// old handle is up to the caller.
    /// </summary>
    internal static unsafe void SetHandle(ATL.CHandle* self, void* handle) {
        *((long*)self) = (long)handle;
    }

    /// <summary>
    /// Gives up ownership: returns the stored handle and zeroes the slot, so the caller becomes
    /// responsible for closing it.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* self) {
        void* handle = (void*)(*((long*)self));
        *((long*)self) = 0L;
        return handle;
    }

    /// <summary>
    /// Constructor-style helper that does no work and returns the object it was given.
    /// </summary>
    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ReleaseManagedClassFactories(ATL.CAtlReleaseManagedClassFactories* self) {
        return self;
    }

    /// <summary>
    /// Registers OnModuleExit through _atexit_m so it runs at module shutdown.
    /// </summary>
    internal static unsafe void RegisterAtexitHandler() {
        _atexit_m((delegate*<void>)&OnModuleExit);
    }

    /// <summary>
    /// Reinterprets the manager object as its string-manager interface pointer; the plain cast
    /// assumes the interface sits at offset zero of the object.
    /// </summary>
    internal static unsafe ATL.IAtlStringMgr* GetStringManager(ATL.CAtlStringMgr* self) {
        return (ATL.IAtlStringMgr*)self;
    }

    /// <summary>
    /// Static initializer constructor: runs InitializeStringManager and returns self, so the string
    /// manager is ready once the static object is built.
    /// </summary>
    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* InitStringManagerStatic(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self) {
        InitializeStringManager();
        return self;
    }

    /// <summary>
    /// Returns the initializer's own address as an untyped pointer.
    /// </summary>
    internal static unsafe void* GetStaticInitializerPointer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self) {
        return (void*)self;
    }

    /// <summary>
    /// Calls InitializeStringManager directly, the same setup that InitStringManagerStatic runs.
    /// </summary>
    internal static unsafe void InitStringManagerOnce() {
        InitializeStringManager();
    }

    /// <summary>
    /// Destroys the exception_ptr by passing its storage to __ExceptionPtrDestroy.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self) {
        __ExceptionPtrDestroy((void*)self);
    }

    /// <summary>
    /// Assignment operator that leaves self as it is and returns it.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ll* AssignLinkPointer(std.ll* self, std.ll* other) {
        return self;
    }

    /// <summary>
    /// Passes the count to Allocate with no zero or size checks; AllocateBytesChecked is the
    /// variant that handles those cases.
    /// </summary>
    internal static unsafe void* AllocateBytes(ulong _Bytes) {
        return Allocate(_Bytes);
    }

    /// <summary>
    /// Empty constructor; the two container-base assignment helpers after it are empty as well.
    /// </summary>
    internal static unsafe void InitContainerBase(std._Container_base0* self) {}

    internal static unsafe void AssignContainerBase(std._Container_base0* self, std._Container_base0* other) {}

    internal static unsafe void AssignFakeAllocator(std._Container_base0* self, std._Fake_allocator* allocator) {}

    /// <summary>
    /// Copies the first 64-bit slot of _Right into self and returns self for chaining.
    /// </summary>
    internal static unsafe std._Iterator_base12* AssignIteratorBase(std._Iterator_base12* self, std._Iterator_base12* _Right) {
        *((long*)self) = *((long*)_Right);
        return self;
    }

    /// <summary>
    /// Builds the proxy by returning self unchanged; allocator and container are not read.
    /// </summary>
    internal static unsafe std._Fake_proxy_ptr_impl* CreateFakeProxyPtr(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container) {
        return self;
    }

    internal static unsafe void ResetFakeProxyPtr(std._Fake_proxy_ptr_impl* self) {}

    /// <summary>
    /// Accepts any memory-order value without checking it.
    /// </summary>
    internal static void _Check_memory_order(uint _Order) {}

    /// <summary>
    /// Copy assignment for a stop token: self takes the same shared stop state as _Other, and if
    /// that state is non-null its counter goes up by one atomically to record one more holder. A
    /// null state, meaning a token with no source, is copied without touching any counter. Relaxed
    /// ordering is enough here because the increment publishes no other data.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.stop_token* AssignStopToken(std.stop_token* self, std.stop_token* _Other) {
        std._Stop_state* state;
        long value = *((long*)_Other);
        *((long*)self) = value;
        state = (std._Stop_state*)value;
        if (state != null) {
            AtomicFetchAdd((std.ru*)state, 1U, std.memory_order.memory_order_relaxed);
        }
        return self;
    }

    /// <summary>
    /// Returns the address of the larger of the two values, compared as unsigned; on a tie _Left
    /// wins. Example: *_Left = 7 and *_Right = 7 returns _Left; *_Left = 3 and *_Right = 9 returns
    /// _Right.
    /// </summary>
    internal static unsafe ulong* MaxUlongRef(ulong* _Left, ulong* _Right) {
        ulong* result;
        if ((ulong)(*((long*)_Left)) >= (ulong)(*((long*)_Right))) {
            result = _Left;
        } else {
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// Copy assignment sets the target's count to 0 whatever other holds, so a copy never inherits
    /// the source's references. The private and thread-safe counters below follow the same rule.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ReferenceCount* AssignReferenceCount(ReferenceCount* self, ReferenceCount* other) {
        *((int*)self) = 0;
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe PrivateReferenceCount* AssignPrivateReferenceCount(PrivateReferenceCount* self, PrivateReferenceCount* other) {
        *((int*)self) = 0;
        return self;
    }

    /// <summary>
    /// Constructor that starts the count at zero.
    /// </summary>
    internal static unsafe ReferenceCount* ResetReferenceCount(ReferenceCount* self) {
        *((int*)self) = 0;
        return self;
    }

    /// <summary>
    /// Same reset-on-assign rule as AssignReferenceCount for the thread-safe counter; the reset is
    /// a plain store, not an atomic operation.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ThreadSafeReferenceCount* AssignThreadSafeReferenceCount(ThreadSafeReferenceCount* self, ThreadSafeReferenceCount* other) {
        *((int*)self) = 0;
        return self;
    }

    /// <summary>
    /// Starts the holder with a null proxy pointer.
    /// </summary>
    internal static unsafe ReferenceableClass.ProxyHolder* ResetProxyHolder(ReferenceableClass.ProxyHolder* self) {
        *((long*)self) = 0L;
        return self;
    }

    /// <summary>
    /// Stores ptr as the proxy's target; the tag only picks this overload.
    /// </summary>
    internal static unsafe void InitProxyObject(ProxyObject* self, cd tag, ReferenceableClass* ptr) {
        *((long*)self) = (long)ptr;
    }

    /// <summary>
    /// Destructor with an empty body.
    /// </summary>
    internal static unsafe void DisposeFieldLocation(FieldLocation* self) {}

    /// <summary>
    /// Always reports the location as set.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFieldLocationSet(FieldLocation* self) {
        return true;
    }

    /// <summary>
    /// Always reports false, the mirror of IsFieldLocationSet, so callers never take an empty
    /// branch.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFieldLocationEmpty(FieldLocation* self) {
        return false;
    }

    /// <summary>
    /// The error helpers come in pairs per exception type. The Get...ErrorCode helper returns a
    /// fixed Err value for that type, and the Throw... helper casts the object to its
    /// ApplicationException base and raises it through ThrowApplicationException. This type reports
    /// the generic GeneralError.
    /// </summary>
    internal static unsafe Err GetRevitServerNativeErrorCode(RevitServerNativeException* self) {
        return Err.GeneralError;
    }

    internal static unsafe void ThrowRevitServerNativeError(RevitServerNativeException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// Communication failures with the server get their own code, kept apart from the central-file
    /// communication code further down.
    /// </summary>
    internal static unsafe Err GetRevitServerCommunicationErrorCode(RevitServerCommunicationNativeException* self) {
        return Err.RevitServerCommunicationError;
    }

    internal static unsafe void ThrowRevitServerCommunicationError(RevitServerCommunicationNativeException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// Raises the internal-error object through its ApplicationException base, the same way as the
    /// other throw helpers.
    /// </summary>
    internal static unsafe void ThrowRevitServerInternalError(RevitServerInternalNativeException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// Low disk space on the server maps to its own Err value, so callers can tell it apart from
    /// general failures.
    /// </summary>
    internal static unsafe Err GetRevitServerLowDiskSpaceErrorCode(RevitServerLowDiskSpaceNativeException* self) {
        return Err.RevitServerLowDiskSpace;
    }

    internal static unsafe void ThrowRevitServerLowDiskSpaceError(RevitServerLowDiskSpaceNativeException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// The unauthorized code and the unauthenticated-user code below are separate values, so
    /// callers can tell a refused user from one who was never identified.
    /// </summary>
    internal static unsafe Err GetRevitServerUnauthorizedErrorCode(RevitServerUnauthorizedNativeException* self) {
        return Err.RevitServerUnauthorized;
    }

    internal static unsafe void ThrowRevitServerUnauthorizedError(RevitServerUnauthorizedNativeException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe Err GetRevitServerUnauthenticatedErrorCode(RevitServerUnauthenticatedUserNativeException* self) {
        return Err.RevitServerUnauthenticatedUser;
    }

    internal static unsafe void ThrowRevitServerUnauthenticatedError(RevitServerUnauthenticatedUserNativeException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe Err GetRevitServerCollaborationErrorCode(RevitServerCollaborationNotAvailableNativeException* self) {
        return Err.RevitServerCollaborationNotAvailable;
    }

    internal static unsafe void ThrowRevitServerCollaborationError(RevitServerCollaborationNotAvailableNativeException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// Returns CentralModelAlreadyExists, the same code as GetCentralModelExistsErrorCode, so a
    /// caller that checks only Err cannot tell the server case from the central-model case.
    /// </summary>
    internal static unsafe Err GetRevitServerModelExistsErrorCode(RevitServerModelAlreadyExistsNativeException* self) {
        return Err.CentralModelAlreadyExists;
    }

    internal static unsafe void ThrowRevitServerModelExistsError(RevitServerModelAlreadyExistsNativeException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe Err GetRevitServerModelNameErrorCode(RevitServerModelNameBreaksConventionNativeException* self) {
        return Err.RevitServerModelNameBreaksConvention;
    }

    internal static unsafe void ThrowRevitServerModelNameError(RevitServerModelNameBreaksConventionNativeException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// This central-model type and ServerModelCorruptedException both report GeneralError rather
    /// than a specific code.
    /// </summary>
    internal static unsafe Err GetCentralModelErrorCode(CentralModelException* self) {
        return Err.GeneralError;
    }

    internal static unsafe void ThrowCentralModelError(CentralModelException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe Err GetServerModelCorruptedErrorCode(ServerModelCorruptedException* self) {
        return Err.GeneralError;
    }

    internal static unsafe void ThrowServerModelCorruptedError(ServerModelCorruptedException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe Err GetCentralFileCommunicationErrorCode(CentralFileCommunicationException* self) {
        return Err.CentralFileCommunicationError;
    }

    internal static unsafe void ThrowCentralFileCommunicationError(CentralFileCommunicationException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe Err GetCentralModelAccessDeniedErrorCode(CentralModelAccessDeniedException* self) {
        return Err.CentralModelAccessDenied;
    }

    internal static unsafe void ThrowCentralModelAccessDeniedError(CentralModelAccessDeniedException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// Contention has a code getter, while several of the incompatible and archived types that
    /// follow have only throw helpers.
    /// </summary>
    internal static unsafe Err GetCentralModelContentionErrorCode(CentralModelContentionException* self) {
        return Err.CentralModelContention;
    }

    internal static unsafe void ThrowCentralModelIncompatibleRollbackError(CentralModelIncompatibleRollbackException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe void ThrowCentralModelIncompatibleError(CentralModelIncompatibleException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe void ThrowCentralModelIncompatibleRelinquishError(CentralModelIncompatibleRelinquishException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe void ThrowCentralModelVersionArchivedError(CentralModelVersionArchivedException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe void ThrowCentralModelArchivedElementsError(CentralModelVersionArchivedOnCheckoutElementsException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe void ThrowCentralModelArchivedWorksetsError(CentralModelVersionArchivedOnCheckoutWorksetsException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// An oversized element checkout request maps to its own code.
    /// </summary>
    internal static unsafe Err GetCheckoutRequestTooLargeErrorCode(CheckoutElementsRequestTooLargeException* self) {
        return Err.CheckoutElementsRequestTooLarge;
    }

    internal static unsafe void ThrowCheckoutRequestTooLargeError(CheckoutElementsRequestTooLargeException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe void ThrowCentralModelIncompatibleStcError(CentralModelIncompatibleSTCWithoutSaveException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// Being overwritten is the one incompatible-model case here with its own code getter.
    /// </summary>
    internal static unsafe Err GetCentralModelOverwrittenErrorCode(CentralModelIncompatibleOverwrittenException* self) {
        return Err.CentralModelIncompatibleOverwritten;
    }

    internal static unsafe void ThrowCentralModelOverwrittenError(CentralModelIncompatibleOverwrittenException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe void ThrowCentralModelIncompatibleMergeError(CentralModelIncompatibleMergeException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// The old-version code here and the new-version code below let callers tell which side of a
    /// version mismatch the model is on.
    /// </summary>
    internal static unsafe Err GetCentralModelOldVersionErrorCode(CentralModelIsOldVersionException* self) {
        return Err.CentralModelIsOldVersion;
    }

    internal static unsafe void ThrowCentralModelOldVersionError(CentralModelIsOldVersionException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// A missing central model has its own code, apart from the access-denied and communication
    /// codes above.
    /// </summary>
    internal static unsafe Err GetCentralModelMissingErrorCode(CentralModelMissingException* self) {
        return Err.CentralModelMissing;
    }

    internal static unsafe void ThrowCentralModelMissingError(CentralModelMissingException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe void ThrowOutdatedCentralError(OutdatedDirectlyOpenedCentralException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe Err GetCentralModelNewVersionErrorCode(CentralModelHasNewVersionException* self) {
        return Err.CentralModelHasNewVersion;
    }

    internal static unsafe void ThrowCentralModelNewVersionError(CentralModelHasNewVersionException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    internal static unsafe Err GetCentralModelExistsErrorCode(CentralModelAlreadyExistsException* self) {
        return Err.CentralModelAlreadyExists;
    }

    internal static unsafe void ThrowCentralModelExistsError(CentralModelAlreadyExistsException* self) {
        ThrowApplicationException((ApplicationException*)self);
    }

    /// <summary>
    /// Assignment operator that leaves self as it is.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe nx* AssignNx(nx* self, nx* other) {
        return self;
    }

    /// <summary>
    /// Rounds n up to the next multiple of nAlign, which must be a power of two for the mask to
    /// work. Because + binds tighter than &amp;, the sum is formed first. Example: n = 13 and
    /// nAlign = 8 gives (13 + 7) &amp; ~7 = 20 &amp; ~7 = 16, and n = 16 stays 16.
    /// </summary>
    internal static int AlignSize(int n, uint nAlign) {
        return n + (int)nAlign - 1 & ~(((int)nAlign - 1));
    }

    /// <summary>
    /// Move assignment of an owning pointer holder: the pointer is taken from _Right, _Right is
    /// zeroed, and self receives it, so only self refers to the object afterwards.
    /// </summary>
    internal static unsafe std.ph* MoveAssignPointerHolder(std.ph* self, std.nq* _Right) {
        OnDetachedField.OnDetachedFieldConcept* pointer;
        
        pointer = (OnDetachedField.OnDetachedFieldConcept*)(*((long*)_Right));
        *((long*)_Right) = 0L;
        *((long*)self) = (long)pointer;
        return self;
    }

    /// <summary>
    /// Resets the box to null; the value argument is ignored.
    /// </summary>
    internal static unsafe std.nq* ClearPointerBox(std.nq* self, void* value) {
        *((long*)self) = 0L;
        return self;
    }

    /// <summary>
    /// Hands member destruction to DestroyPjMembers.
    /// </summary>
    internal static unsafe void DestroyAtlPj(ATL.pj* self) {
        DestroyPjMembers(self);
    }

    /// <summary>
    /// Reports a fixed maximum alignment of 16; GetMaxAlign8 below reports 8.
    /// </summary>
    internal static unsafe ulong GetMaxAlign16(nw* self) {
        return 16UL;
    }

    internal static unsafe ulong GetMaxAlign8(nw* self) {
        return 8UL;
    }

    /// <summary>
    /// True when the held pointer is non-null; a null flag is computed first and then inverted.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasPointerValue(std.ph* self) {
        byte isNull;
        byte hasValue;
        if (*((long*)self) != 0L) {
            isNull = 0;
        } else {
            isNull = 1;
        }
        hasValue = (byte)((isNull == 0) ? 1 : 0);
        return hasValue != 0;
    }

    /// <summary>
    /// Returns the held pointer without giving up ownership, unlike MoveOutPointer, which also
    /// clears the slot.
    /// </summary>
    internal static unsafe OnDetachedField.OnDetachedFieldConcept* GetPointerHolderValue(std.ph* self) {
        return (OnDetachedField.OnDetachedFieldConcept*)(*((long*)self));
    }

    /// <summary>
    /// The cleanup helpers for these container types have empty bodies.
    /// </summary>
    internal static unsafe void CleanupSk(std.sk* self) {}

    internal static unsafe void CleanupSl(std.sl* self) {}

    internal static unsafe void CleanupSm(std.sm* self) {}

    internal static unsafe void CleanupQz(std.qz* self) {}

    /// <summary>
    /// Returns the address of the smaller value, compared as unsigned; a tie returns _Left, as in
    /// MaxUlongRef. Example: *_Left = 4 and *_Right = 4 returns _Left; *_Left = 9 and *_Right = 2
    /// returns _Right.
    /// </summary>
    internal static unsafe ulong* MinUlongRef(ulong* _Left, ulong* _Right) {
        ulong* result;
        if ((ulong)(*((long*)_Right)) >= (ulong)(*((long*)_Left))) {
            result = _Left;
        } else {
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// Forwarding helpers like this one return their argument unchanged.
    /// </summary>
    internal static unsafe std.ux* ForwardUxArg(std.ux* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Builds the pair by storing only the pointer read through pointer; tag and _Val1 add no data.
    /// </summary>
    internal static unsafe std.uy* ConstructFromPair(std.uy* self, std._One_then_variadic_args_t tag, std.ux* _Val1, OnDetachedField.OnDetachedFieldConcept** pointer) {
        *((long*)self) = *((long*)pointer);
        return self;
    }

    /// <summary>
    /// Sets the stored pointer slot to zero.
    /// </summary>
    internal static unsafe std.uz* ZeroInitUz(std.uz* self, std._Zero_then_variadic_args_t tag) {
        *((long*)self) = 0L;
        return self;
    }

    internal static unsafe sbyte* ForwardSbytePointer(sbyte* _Ptr) {
        return _Ptr;
    }

    /// <summary>
    /// Reinterprets the storage as an int pointer with no conversion.
    /// </summary>
    internal static unsafe int* CastVlToInt(std.vl* _Source) {
        return (int*)_Source;
    }

    internal static unsafe std.ul* ForwardUlArg(std.ul* _Arg) {
        return _Arg;
    }

    internal static unsafe std.oq* ForwardOqArg(std.oq* _Arg) {
        return _Arg;
    }

    internal static unsafe std.uw* CastUyToUw(std.uy* self) {
        return (std.uw*)self;
    }

    internal static unsafe std.ux* CastUzToUx(std.uz* self) {
        return (std.ux*)self;
    }

    /// <summary>
    /// Gives up ownership: reads the pointer, zeroes the slot and returns the old value to the
    /// caller, who now owns it. Reading before clearing is what keeps the value from being lost.
    /// </summary>
    internal static unsafe OnDetachedField.OnDetachedFieldConcept* MoveOutPointer(std.nq* self) {
        OnDetachedField.OnDetachedFieldConcept* _Left = (OnDetachedField.OnDetachedFieldConcept*)(*((long*)self));
        *((long*)self) = 0L;
        return _Left;
    }

    internal static unsafe std.ux* CastNqToUx(std.nq* self) {
        return (std.ux*)self;
    }

    internal static unsafe void CleanupSlBxty(std.sl._Bxty* self) {}

    internal static unsafe void CleanupQzBxty(std.qz._Bxty* self) {}

    /// <summary>
    /// Returns self; the allocator argument is not copied.
    /// </summary>
    internal static unsafe std.oq* ForwardOqWithAllocator(std.oq* self, std.oq* _Al) {
        return self;
    }

    internal static unsafe std.ul* CastLmToUl(std.lm* self) {
        return (std.ul*)self;
    }

    internal static unsafe std.oq* CastBwToOq(std.bw* self) {
        return (std.oq*)self;
    }

    internal static unsafe std.oq* CastBwToOqAlt(std.bw* self) {
        return (std.oq*)self;
    }

    /// <summary>
    /// The maximum-size queries return fixed limits: long.MaxValue here, ulong.MaxValue from
    /// GetMaxSizeOq, and one less than long.MaxValue from GetMaxSizeLm.
    /// </summary>
    internal static unsafe ulong GetMaxSizeBw(std.bw* self) {
        return 9223372036854775807UL;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.oq* AssignOq(std.oq* self, std.oq* other) {
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.vd* AssignVd(std.vd* self, std.vd* other) {
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.vf* AssignVf(std.vf* self, std.vf* other) {
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.vh* AssignVh(std.vh* self, std.vh* other) {
        return self;
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ul* AssignUl(std.ul* self, std.ul* other) {
        return self;
    }

    internal static unsafe std.uw* AssignUwFromUx(std.uw* self, std.ux* other) {
        return self;
    }

    /// <summary>
    /// Allocates capacity + 1 bytes so a narrow string has room for its terminator. *_Capacity is
    /// raised by one for the size calculation and then restored, so the caller sees the original
    /// value. Example: capacity 15 allocates 16 bytes, and *_Capacity is 15 again on return.
    /// DeallocateSbyteBuffer frees the same capacity + 1 bytes.
    /// </summary>
    internal static unsafe sbyte* AllocateSbyteCapacityPlusOne(std.oq* _Al, ulong* _Capacity) {
        *((long*)_Capacity) = *((long*)_Capacity) + 1L;
        void* buffer = AllocateBytesChecked((ulong)(*((long*)_Capacity)));
        *((long*)_Capacity) = *((long*)_Capacity) + -1L;
        return (sbyte*)buffer;
    }

    /// <summary>
    /// Copies the pointer value, not the characters it points to.
    /// </summary>
    internal static unsafe void AssignSbytePointerRef(sbyte** _Obj, sbyte** value) {
        *((long*)_Obj) = *((long*)value);
    }

    internal static unsafe OnDetachedField.OnDetachedFieldConcept** ForwardPointerArg(OnDetachedField.OnDetachedFieldConcept** _Arg) {
        return _Arg;
    }

    internal static unsafe std.ul* ForwardUlPointer(std.ul* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Wide version: allocates capacity + 1 characters at two bytes each, then restores *_Capacity.
    /// Example: capacity 7 means 8 characters, so 16 bytes are requested. A count above
    /// long.MaxValue is rejected first, because doubling it would overflow a 64-bit size.
    /// </summary>
    internal static unsafe char* AllocateCharCapacity(std.ul* _Al, ulong* _Capacity) {
        *((long*)_Capacity) = *((long*)_Capacity) + 1L;
        ulong count = (ulong)(*((long*)_Capacity));
        if (count > 9223372036854775807UL) {
            ThrowBadArrayNewLength();
        }
        void* buffer = AllocateBytesChecked(count * 2UL);
        *((long*)_Capacity) = *((long*)_Capacity) + -1L;
        return (char*)buffer;
    }

    internal static unsafe void AssignCharPointerRef(char** _Obj, char** value) {
        *((long*)_Obj) = *((long*)value);
    }

    internal static unsafe char* ForwardCharPointer(char* _Ptr) {
        return _Ptr;
    }

    internal static unsafe std.oq* ForwardOqPointer(std.oq* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Stores the new pointer in *_Val and returns the old one, which the caller takes over.
    /// </summary>
    internal static unsafe OnDetachedField.OnDetachedFieldConcept* ExchangePointer(OnDetachedField.OnDetachedFieldConcept** _Val, void** _New_val) {
        OnDetachedField.OnDetachedFieldConcept* oldValue = (OnDetachedField.OnDetachedFieldConcept*)(*((long*)_Val));
        *((long*)_Val) = *((long*)_New_val);
        return oldValue;
    }

    internal static long GetMaxLong() {
        return long.MaxValue;
    }

    internal static unsafe std.sl* ForwardSl(std.sl* _Val) {
        return _Val;
    }

    internal static unsafe void AssignCharPointerFromRef(char** _Obj, char** value) {
        *((long*)_Obj) = *((long*)value);
    }

    internal static unsafe std.qz* ForwardQz(std.qz* _Val) {
        return _Val;
    }

    internal static unsafe void AssignSbytePointerFromRef(sbyte** _Obj, sbyte** value) {
        *((long*)_Obj) = *((long*)value);
    }

    internal static unsafe std.ul* CastSkToUl(std.sk* self) {
        return (std.ul*)self;
    }

    internal static unsafe void CleanupSlBxtyHolder(std.sl._Bxty* self) {}

    internal static unsafe void CleanupSlStorage(std.sl* self) {}

    internal static unsafe std.ul* ForwardUlWithAllocator(std.ul* self, std.ul* _Al) {
        return self;
    }

    internal static unsafe std.oq* CastSmToOq(std.sm* self) {
        return (std.oq*)self;
    }

    internal static unsafe std.oq* CastSmToOqChecked(std.sm* self) {
        return (std.oq*)self;
    }

    internal static unsafe void CleanupQzBxtyHolder(std.qz._Bxty* self) {}

    internal static unsafe void CleanupQzStorage(std.qz* self) {}

    /// <summary>
    /// Returns the full unsigned range as the limit for this allocator.
    /// </summary>
    internal static unsafe ulong GetMaxSizeOq(std.oq* allocator) {
        return ulong.MaxValue;
    }

    internal static unsafe std.ul* CastLmToUlChecked(std.lm* self) {
        return (std.ul*)self;
    }

    internal static unsafe void AssignLm(std.lm* self, std.lm* _Right) {}

    internal static unsafe ulong GetMaxSizeLm(std.lm* self) {
        return 9223372036854775806UL;
    }

    /// <summary>
    /// Frees a wide buffer with the size AllocateCharCapacity used: (capacity + 1) * 2 bytes.
    /// Example: capacity 7 frees 16 bytes. The capacity passed here must match the one used at
    /// allocation, or DeallocateBytes gets a different size.
    /// </summary>
    internal static unsafe void DeallocateCharBuffer(std.ul* _Al, char* _Old_ptr, ulong _Capacity) {
        DeallocateBytes((void*)_Old_ptr, (_Capacity + 1UL) * 2UL);
    }

    internal static unsafe void AssignBw(std.bw* self, std.bw* _Right) {}

    /// <summary>
    /// Narrow counterpart: frees capacity + 1 bytes, matching AllocateSbyteCapacityPlusOne.
    /// </summary>
    internal static unsafe void DeallocateSbyteBuffer(std.oq* _Al, sbyte* _Old_ptr, ulong _Capacity) {
        DeallocateBytes((void*)_Old_ptr, _Capacity + 1UL);
    }

    internal static unsafe void AssignSbyte(sbyte* _Left, sbyte* _Right) {
        *_Left = *_Right;
    }

    /// <summary>
    /// Copies one UTF-16 code unit with a ushort store.
    /// </summary>
    internal static unsafe void AssignChar(char* _Left, char* _Right) {
        *((ushort*)_Left) = *((ushort*)_Right);
    }

    internal static unsafe sbyte** ForwardSbytePointerArg(sbyte** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Allocates exactly *_Count bytes, with no terminator slot and no overflow check, since one
    /// byte per element cannot overflow.
    /// </summary>
    internal static unsafe sbyte* AllocateSbyteCount(std.oq* _Al, ulong* _Count) {
        return (sbyte*)AllocateBytesChecked((ulong)(*((long*)_Count)));
    }

    internal static unsafe sbyte** ForwardSbytePointerVal(sbyte** _Val) {
        return _Val;
    }

    internal static unsafe sbyte** ForwardSbytePointerAlt(sbyte** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Stores the pointer and returns the location, so construction steps can be chained.
    /// </summary>
    internal static unsafe sbyte** AssignSbytePointer(sbyte** _Location, sbyte** value) {
        *((long*)_Location) = *((long*)value);
        return _Location;
    }

    /// <summary>
    /// Allocates *_Count characters at two bytes each, after rejecting any count above
    /// long.MaxValue, the largest count whose doubling still fits in 64 bits. Example: count 3
    /// requests 6 bytes, and count 0 gets null from AllocateBytesChecked.
    /// </summary>
    internal static unsafe char* AllocateCharCount(std.ul* _Al, ulong* _Count) {
        ulong count = (ulong)(*((long*)_Count));
        if (count > 9223372036854775807UL) {
            ThrowBadArrayNewLength();
        }
        return (char*)AllocateBytesChecked(count * 2UL);
    }

    internal static unsafe char** ForwardCharPointerVal(char** _Val) {
        return _Val;
    }

    internal static unsafe char** ForwardCharPointerArg(char** _Arg) {
        return _Arg;
    }

    internal static unsafe char** AssignCharPointerTo(char** _Location, char** value) {
        *((long*)_Location) = *((long*)value);
        return _Location;
    }

    internal static unsafe char** ForwardCharPointerAlt(char** _Arg) {
        return _Arg;
    }

    internal static unsafe char** AssignCharPointerToAlt(char** _Location, char** value) {
        *((long*)_Location) = *((long*)value);
        return _Location;
    }

    internal static unsafe sbyte** AssignSbytePointerTo(sbyte** _Location, sbyte** value) {
        *((long*)_Location) = *((long*)value);
        return _Location;
    }

    internal static unsafe void CleanupCharPointer(char** _Obj) {}

    internal static unsafe void CleanupSbytePointer(sbyte** _Obj) {}

    internal static unsafe std.ul* CastSkToUlChecked(std.sk* self) {
        return (std.ul*)self;
    }

    internal static unsafe ulong GetMaxSizeUl(std.ul* allocator) {
        return 9223372036854775807UL;
    }

    internal static unsafe void AssignSbyteValue(sbyte* _Left, sbyte* _Right) {
        *_Left = *_Right;
    }

    internal static unsafe void AssignCharValue(char* _Left, char* _Right) {
        *((ushort*)_Left) = *((ushort*)_Right);
    }

    /// <summary>
    /// Frees _Count characters, that is _Count * 2 bytes. Unlike DeallocateCharBuffer it adds no
    /// terminator slot, so it pairs with AllocateCharCount and AllocateCharsCount.
    /// </summary>
    internal static unsafe void DeallocateCharBufferByCount(std.ul* allocator, char* _Ptr, ulong _Count) {
        DeallocateBytes((void*)_Ptr, _Count * 2UL);
    }

    /// <summary>
    /// Frees exactly _Count bytes, pairing with the count-based narrow allocators.
    /// </summary>
    internal static unsafe void DeallocateSbyteBufferByCount(std.oq* allocator, sbyte* _Ptr, ulong _Count) {
        DeallocateBytes((void*)_Ptr, _Count);
    }

    /// <summary>
    /// Sized allocator used by the string helpers. A request for zero bytes returns null without
    /// allocating. Requests of 4096 bytes or more go through AllocateManuallyAligned, and smaller
    /// ones go straight to Allocate. The deallocators above pass DeallocateBytes the same byte
    /// sizes that were requested here.
    /// </summary>
    internal static unsafe void* AllocateBytesChecked(ulong _Bytes) {
        if (_Bytes == 0UL) {
            return null;
        }
        if (_Bytes >= 4096UL) {
            return AllocateManuallyAligned(_Bytes);
        }
        return Allocate(_Bytes);
    }

    /// <summary>
    /// Same checked doubling as AllocateCharCount, with the count taken by value.
    /// </summary>
    internal static unsafe char* AllocateCharsCount(std.ul* allocator, ulong _Count) {
        if (_Count > 9223372036854775807UL) {
            ThrowBadArrayNewLength();
        }
        return (char*)AllocateBytesChecked(_Count * 2UL);
    }

    internal static unsafe sbyte* AllocateSbyteCountOq(std.oq* allocator, ulong _Count) {
        return (sbyte*)AllocateBytesChecked(_Count);
    }

    /// <summary>
    /// Turns a character count into a byte count, and throws for counts above long.MaxValue so the
    /// doubling cannot wrap around. Example: 10 characters become 20 bytes.
    /// </summary>
    internal static ulong GetByteCountForChars(ulong _Count) {
        if (_Count > 9223372036854775807UL) {
            ThrowBadArrayNewLength();
        }
        return _Count * 2UL;
    }

    /// <summary>
    /// Narrow counterpart: one byte per element, so the count is returned as it is.
    /// </summary>
    internal static ulong GetSameCount(ulong _Count) {
        return _Count;
    }

    /// <summary>
    /// Builds a managed string from the native string's buffer. new string(char*) copies up to the
    /// first null character, so the managed copy stays valid if the native object changes later.
    /// </summary>
    internal static unsafe void ConvertAStringToManaged(AString* nativeObj, ref string managedObj) {
        managedObj = new string(GetAStringBuffer(nativeObj));
    }

    /// <summary>
    /// Wraps the raw address in an IntPtr without touching what it points to.
    /// </summary>
    internal static unsafe void ConvertPointerToIntPtr(void* nativeObj, ref nint managedObj, _api_proxytype_tag_implicit tag) {
        nint pointer = new System.IntPtr(nativeObj);
        managedObj = pointer;
    }

    /// <summary>
    /// Scoped lock: stores the critical section in self before entering it, so LeaveCriticalBlock
    /// later leaves exactly that section. Each call must be matched by one LeaveCriticalBlock on
    /// the same thread, or the section stays held.
    /// </summary>
    internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* self, _RTL_CRITICAL_SECTION* cs) {
        *((long*)self) = (long)cs;
        EnterCriticalSection(cs);
        return self;
    }

    /// <summary>
    /// Requires a block that was passed to EnterCriticalBlock, since it leaves whichever section
    /// that call recorded.
    /// </summary>
    internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* self) {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)(*((long*)self)));
    }

    /// <summary>
    /// Empty body; nothing is released.
    /// </summary>
    internal static unsafe void ReleasePointer(void* pointer) {}

    /// <summary>
    /// Reads the 64-bit value kept in the wrapper's first slot.
    /// </summary>
    internal static unsafe long GetInt64Value(Int64Wrapper* self) {
        return (long)(*((long*)self));
    }

    /// <summary>
    /// Scalar deleting destructor: member destruction always runs, but the block is freed only when
    /// bit 0 of flags is set. A call with flags 0 therefore destroys in place and leaves the memory
    /// to its owner. Self is returned either way.
    /// </summary>
    internal static unsafe void* DeleteExtendedPropertiesLinkUIData(ExtendedPropertiesLinkUIData* self, uint flags) {
        DestroyExtendedPropertiesLinkUIDataMembers(self);
        if ((flags & 1U) != 0U) {
            delete((void*)self, 56UL);
        }
        return (void*)self;
    }

    /// <summary>
    /// Wraps a native pointer in a new managed proxy, passing false as the second constructor
    /// argument; a null pointer gives a null proxy rather than a proxy around nothing.
    /// </summary>
    internal static unsafe void ConvertNativeToExtendedPropertiesLinkUIDataProxy(ExtendedPropertiesLinkUIData* nativeObj, ref Autodesk.Revit.Proxy.UI.ExtendedPropertiesLinkUIDataProxy managedObj) {
        if (nativeObj == null) {
            managedObj = null;
        } else {
            managedObj = new Autodesk.Revit.Proxy.UI.ExtendedPropertiesLinkUIDataProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Gets the native pointer out of a managed proxy. A null proxy has three outcomes: with no
    /// conversion parameter the call returns and leaves *nativeObj as it was; with AllowNull it
    /// writes null; otherwise it throws ArgumentNullExceptionProxy, naming the argument from
    /// convParam. The proxy-to-native converters below follow the same rules.
    /// </summary>
    internal static unsafe void ConvertExtendedPropertiesLinkUIDataProxyToNative(Autodesk.Revit.Proxy.UI.ExtendedPropertiesLinkUIDataProxy managedObj, ExtendedPropertiesLinkUIData** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if ((object)convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
                *((long*)nativeObj) = 0L;
                return;
            }
            // The function name and source location here serve only to build the exception's
            // function identifier.
            string functionName = "APIExtendedPropertiesLinkUIDataProxyTypeConverter::ManagedToNative";
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\inc\\APIExtendedPropertiesLinkUIDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
        }
        *((long*)nativeObj) = (long)managedObj.getNativeObjectAsExtendedPropertiesLinkUIData();
    }

    /// <summary>
    /// Calls ConvertNativeToExternalDataManagerCommandProxy with the same arguments.
    /// </summary>
    internal static unsafe void ConvertNativeToExternalDataManagerCommand(ExternalDataManagerCommand* nativeObj, ref Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy managedObj) {
        Module1.ConvertNativeToExternalDataManagerCommandProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same null rules as ConvertExtendedPropertiesLinkUIDataProxyToNative: output left alone
    /// without convParam, null with AllowNull, and an exception otherwise.
    /// </summary>
    internal static unsafe void ConvertExternalDataManagerCommandProxyToNative(Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy managedObj, ExternalDataManagerCommand** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if ((object)convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
                *((long*)nativeObj) = 0L;
                return;
            }
            string functionName = "APIExternalDataManagerCommandProxyTypeConverter::ManagedToNative";
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\inc\\APIExternalDataManagerCommandProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
        }
        *((long*)nativeObj) = (long)managedObj.getNativeObjectAsExternalDataManagerCommand();
    }

    /// <summary>
    /// Calls ConvertNativeToExternalDataManagerDataItemIdProxy with the same arguments.
    /// </summary>
    internal static unsafe void ConvertNativeToExternalDataManagerDataItemId(ExternalDataManagerDataItemId* nativeObj, ref Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemIdProxy managedObj) {
        Module1.ConvertNativeToExternalDataManagerDataItemIdProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A non-null proxy yields its native item id; a null one follows the shared three-way rule.
    /// </summary>
    internal static unsafe void ConvertExternalDataManagerDataItemIdProxyToNative(Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemIdProxy managedObj, ExternalDataManagerDataItemId** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if ((object)convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
                *((long*)nativeObj) = 0L;
                return;
            }
            string functionName = "APIExternalDataManagerDataItemIdProxyTypeConverter::ManagedToNative";
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\inc\\APIExternalDataManagerDataItemIdProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
        }
        *((long*)nativeObj) = (long)managedObj.getNativeObjectAsExternalDataManagerDataItemId();
    }

    /// <summary>
    /// Calls ConvertNativeToExternalDataManagerDataItemProxy with the same arguments.
    /// </summary>
    internal static unsafe void ConvertNativeToExternalDataManagerDataItem(ExternalDataManagerDataItem* nativeObj, ref Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy managedObj) {
        Module1.ConvertNativeToExternalDataManagerDataItemProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same three-way null handling; a non-null proxy gives its native data item.
    /// </summary>
    internal static unsafe void ConvertExternalDataManagerDataItemProxyToNative(Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy managedObj, ExternalDataManagerDataItem** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if ((object)convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
                *((long*)nativeObj) = 0L;
                return;
            }
            string functionName = "APIExternalDataManagerDataItemProxyTypeConverter::ManagedToNative";
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\inc\\APIExternalDataManagerDataItemProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
        }
        *((long*)nativeObj) = (long)managedObj.getNativeObjectAsExternalDataManagerDataItem();
    }

    /// <summary>
    /// Calls ConvertNativeToExternalDataManagerToolProxy with the same arguments.
    /// </summary>
    internal static unsafe void ConvertNativeToExternalDataManagerTool(ExternalDataManagerTool* nativeObj, ref Autodesk.Revit.Proxy.UI.ExternalDataManagerToolProxy managedObj) {
        Module1.ConvertNativeToExternalDataManagerToolProxy(nativeObj, ref managedObj);
    }
}
