internal partial class Module1 {
    /// <summary>
    /// Set back to NotStarted by ResetProgressMainSlot. FixedAddressValueType gives this static,
    /// and each fixed-address field below, one address for the application domain, so a pointer
    /// taken to it stays valid while the field is in use.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress ProgressMainSlot;
    /// <summary>
    /// Starts at 0. OnAppDomainUnload swaps in 1 with Interlocked.Exchange, so when several unload
    /// notifications arrive only the first runs the exit callbacks. ResetExitFlag writes 0 again.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitGuardFlag;
    /// <summary>
    /// Set back to NotStarted by ResetProgressSecondarySlot.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress ProgressSecondarySlot;
    /// <summary>
    /// Gate for OnAppDomainUnload: while it is 0 the unload handler does nothing at all.
    /// ResetExitCounter sets it back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ExitRegistered;
    /// <summary>
    /// Set back to NotStarted by ResetProgressTertiarySlot.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress ProgressTertiarySlot;
    /// <summary>
    /// Cleared by ResetExitPending.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool ExitPending;
    /// <summary>
    /// Set back to NotStarted by ResetProgressQuaternarySlot.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress ProgressQuaternarySlot;
    /// <summary>
    /// End of the per-domain exit list, held in the encoded form EncodePointer returns.
    /// _initatexit_app_domain sets it equal to __onexitbegin_app_domain, which means an empty list,
    /// and _atexit_helper moves it 4 bytes for each registered function.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// When non-null, GetManagedHandleValue turns it back into a GCHandle with FromIntPtr.
    /// SetManagedHandleValue clears it before asking AllocateManagedHandle for a new one.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* ManagedHandleSlot;
    /// <summary>
    /// Nesting count for EnterScope and ExitScope. The monitor object is freed when the count falls
    /// back to 0, and EnterScope restarts the count at 0 whenever no monitor object exists.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int ScopeDepth;
    /// <summary>
    /// Capacity of the per-domain exit list in entries, not bytes. It is 32 after
    /// _initatexit_app_domain allocates its 128-byte block, and _atexit_helper raises it when the
    /// list fills.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start of the per-domain exit list, encoded with EncodePointer. It must be decoded before it
    /// is read or handed to ReAllocHGlobal, as _atexit_helper does.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// Result of IsFpuExceptionControlSupported, stored by InitializeFpuSupport. While it is false,
    /// SaveFpuState records 0 and RestoreFpuState does nothing, so InitializeFpuSupport must run
    /// before those two have any effect.
    /// </summary>
    internal static bool FpuControlSupported;
    /// <summary>
    /// Returned by IsShutdownComplete.
    /// </summary>
    internal static bool ShutdownComplete;
    /// <summary>
    /// Cleared by ExitCallback. When HasPerProcessInitialization reports that per-process start-up
    /// exists, ShouldRunManagedShutdown treats a false value here as unfinished start-up.
    /// </summary>
    internal static bool InitializedPerProcess;
    /// <summary>
    /// When true, ExitCallback calls _cexit, marks the native start-up state uninitialized and
    /// clears this flag, so the C runtime shutdown runs once per initialization.
    /// </summary>
    internal static bool InitializedNative;
    /// <summary>
    /// Cleared by ExitCallback. ShouldRunManagedShutdown reads it together with the native start-up
    /// state.
    /// </summary>
    internal static bool InitializedNativeFromCctor;
    /// <summary>
    /// Number of domains that passed the increment in InitializeLanguageSupport. A decrement in
    /// OnAppDomainUnload or CleanupAfterFailure that brings it to 0 also uninitializes the default
    /// domain.
    /// </summary>
    internal static int AppDomainCount;
    /// <summary>
    /// Start of the module-wide exit list, encoded. _initatexit_m points it at a 128-byte block.
    /// </summary>
    internal static unsafe delegate*<void>* __onexitbegin_m;
    /// <summary>
    /// End of the module-wide exit list, encoded. It equals the start while the list is empty.
    /// </summary>
    internal static unsafe delegate*<void>* __onexitend_m;
    /// <summary>
    /// Capacity of the module-wide exit list in entries, 32 after _initatexit_m.
    /// </summary>
    internal static uint __exit_list_size;
    /// <summary>
    /// __scrt_is_safe_for_managed_code answers true only when this value is above 1.
    /// </summary>
    internal static uint __scrt_native_dllmain_reason;
    /// <summary>
    /// ExitCallback sets this to uninitialized after _cexit, and ShouldRunManagedShutdown compares
    /// it with uninitialized.
    /// </summary>
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    /// <summary>
    /// Windows call that turns a value stored by EncodePointer back into the usable pointer. The
    /// exit-list code decodes both list ends before touching the list.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* DecodePointer(void* _Ptr);
    /// <summary>
    /// Windows counterpart that encodes a pointer for storage. Every exit-list pointer written back
    /// by _atexit_helper, _initatexit_m or _initatexit_app_domain passes through it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* EncodePointer(void* _Ptr);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.Argument* ConstructArgument(ixtador.external.Argument* p0, ixtador.external.TypeID p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.Signature* ConstructSignature(ixtador.external.Signature* p0, ixtador.external.Argument p1, ixtador.external.Argument p2, ixtador.external.Argument p3, ixtador.external.Argument p4);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.Argument* GetSignatureReturn(ixtador.external.Signature* p0, ixtador.external.Argument* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetSignatureArgumentCount(ixtador.external.Signature* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.Argument* GetSignatureArgument(ixtador.external.Signature* p0, ixtador.external.Argument* p1, int p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.impl.IMethodArgumentsImpl* GetMethodArgumentsImpl(ixtador.external.MethodArguments* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.Method* ConstructMethod(ixtador.external.Method* p0, ixtador.external.impl.IMethodImpl* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.impl.IMethodImpl* GetMethodImpl(ixtador.external.Method* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyMethod(ixtador.external.Method* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.Object* ConstructObject(ixtador.external.Object* p0, ixtador.external.impl.IObjectImpl* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.impl.IObjectImpl* GetObjectImpl(ixtador.external.Object* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsValidString(std.wstring* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetVersionBuild(ixtador.version.Number* p0, ushort p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetVersionRevision(ixtador.version.Number* p0, ushort p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetVersionMinor(ixtador.version.Number* p0, ushort p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetVersionMajor(ixtador.version.Number* p0, ushort p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort GetVersionComponent(ixtador.version.Number* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.version.Number* ConstructVersion(ixtador.version.Number* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.Type* CreateExternalType();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.Type* GetUniqueType(gtl.unique_type* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.unique_type* MoveUniqueType(gtl.unique_type* p0, gtl.unique_type* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyUniqueType(gtl.unique_type* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.unique_type* ConstructUniqueType(gtl.unique_type* p0, ixtador.external.Type* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.external.Method* CreateExternalMethod();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroySharedHandleNull(gtl.bk* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroySharedHandle(gtl.shared_handle* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.shared_handle* ConstructSharedHandle(gtl.shared_handle* p0, ixtador.external.Method* p1);
    /// <summary>
    /// Sizes a native wide string for p1 characters and returns its writable buffer for the caller
    /// to fill. The int at offset 16 is the length and the int at offset 20 is the capacity. Old
    /// characters are not kept when the buffer grows, so callers such as ToNativeString must write
    /// every position afterwards.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe char* GetStringBuffer(std.wstring* p0, uint p1) {
        // Capacity is never below 7 (see InitializeEmptyString), so this branch runs only for p1
        // of 8 or more, which always means heap storage. For example, p1 10 allocates (10 + 1) * 2
        // = 22 bytes, with room for the terminator.
        if (p1 > (uint)(*(int*)((nint)p0 + 20))) {
            // Frees any earlier heap buffer and resets the string to empty before the new buffer
            // pointer is stored over the first field.
            DestroyNotNull((std.cr*)p0);
            *(nint*)p0 = (nint)@new((p1 + 1u) * 2u);
            *(int*)((nint)p0 + 20) = (int)p1;
        }
        *(int*)((nint)p0 + 16) = (int)p1;
        // Read after the capacity update, because the capacity decides whether the characters sit
        // inline or behind the pointer.
        char* e = GetStringData(p0);
        // The terminator goes just past the length. The allocation above reserved the extra
        // character for it.
        e[p1] = '\0';
        return e;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* ConstructStatusFromString(gtl.status* p0, std.wstring* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* ConstructStatusFromCode(gtl.status* p0, int* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ValidateDouble(double* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ValidateInt(int* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ValidateUInt(uint* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* ParseDouble(gtl.status* p0, std.wstring* p1, double* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* ParseInt(gtl.status* p0, std.wstring* p1, int* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* FormatInt(gtl.status* p0, int* p1, std.wstring* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.wstring* FormatIntToString(std.wstring* p0, int* p1, std.wstring* p2);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* __std_type_info_name(__std_type_info_data* p0, __type_info_node* p1);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeTypeName(sbyte* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsNotWhiteSpace(str.invariant.ab.__l2.IsNotWSpacePred* p0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* ConstructStatus(gtl.status* p0, int* p1, std.wstring* p2, std.wstring* p3, std.wstring* p4, std.wstring* p5, std.wstring* p6);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructLookupInfo(ixtador.label.LookupInfo* p0, std.wstring* p1, std.wstring* p2);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyLookupInfo(ixtador.label.LookupInfo* p0);
    /// <summary>
    /// Native string constructor: leaves p0 as an empty inline string and returns it for chaining.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe std.wstring* ConstructString(std.wstring* p0) {
        InitializeEmptyString(p0);
        return p0;
    }
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool StringsEqual(std.wstring* p0, std.wstring* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* ConstructStatus(gtl.status* p0, std.wstring* p1, std.wstring* p2, std.wstring* p3, std.wstring* p4, std.wstring* p5, std.wstring* p6);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool QueryPrimaryFlag();
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool QuerySecondaryFlag();
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool IsFpuExceptionControlSupported();
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* CombineStatuses(gtl.status* p0, gtl.status* p1, std.status_vector* p2);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool NormalizeString(std.wstring* p0);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern uint RestoreFpuControl(uint p0);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern uint DisableFpuExceptions();
    /// <summary>
    /// Writes status code 0, the value IsStatusOk accepts, so a freshly constructed status means
    /// success.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* ConstructStatus(gtl.status* p0) {
        *(int*)p0 = 0;
        return p0;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* MoveStatus(gtl.status* p0, gtl.status* p1);
    /// <summary>
    /// A status counts as successful only when its first int is 0. SetStatus writes 1 for failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStatusOk(gtl.status* p0) {
        return *(int*)p0 == 0;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.handle_ref_counter* GetRefCounterHandle(gtl.handle_ref_counter* p0);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseBlock(void* p0, uint p1);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IApp* GetApp();
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeNarrowBuffer(sbyte* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyStatus(gtl.status* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyTypeInfo(std.cj* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* ConstructStatus(gtl.status* p0, gtl.status* p1);
    /// <summary>
    /// Allocator for the native buffers in this class. NativeMemory.Alloc throws
    /// OutOfMemoryException when it cannot allocate.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void* @new(uint p0) {
        return System.Runtime.InteropServices.NativeMemory.Alloc(p0);
    }
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void delete(void* p0, uint p1) {
        System.Runtime.InteropServices.NativeMemory.Free(p0);
    }
    /// <summary>
    /// Releases a wide string's heap buffer, if it has one, and leaves the string empty and inline.
    /// The string can then be reused, or destroyed again without a double free.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void DestroyNotNull(std.cr* p0) {
        // A capacity of 8 or more means the first field is a heap pointer. Below that the
        // characters are inline and nothing is freed.
        if (8u <= (uint)(*(int*)((nint)p0 + 20))) {
            // The byte count is (capacity + 1) * 2, matching the allocation in GetStringBuffer:
            // capacity 10 gives 22.
            delete((void*)(*(nint*)p0), (uint)(*(int*)((nint)p0 + 20) + 1) * 2u);
        }
        // Resetting here restores length 0 and capacity 7, so a second DestroyNotNull on the same
        // string frees nothing.
        InitializeEmptyString((std.wstring*)p0);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyViewTarget(gtl.NativeViewTarget* p0);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* ParseDataParamType(gtl.status* p0, std.narrow_string* p1, DataParamType* p2);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void IxtadorVars_InitializeGlobals();
    /// <summary>
    /// Stores the raw id. Storing uint.MaxValue this way makes IsGidValid read the id as missing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe GID* ConstructGid(GID* p0, uint p1) {
        *(uint*)p0 = p1;
        return p0;
    }
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.narrow_string* AssignNarrowString(std.narrow_string* p0, std.wstring* p1);
    /// <summary>
    /// Plain numeric conversion with no range check. A number that matches no DataParamType member
    /// still comes through unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static DataParamType as_DataParamType(uint p0) {
        return (DataParamType)p0;
    }
    /// <summary>
    /// Wraps a new managed DataParamType array of p0 elements in a GCHandle and hands out the
    /// handle's value as the native pointer. The pointer is not the array's address and must not be
    /// dereferenced. GetParamVector turns it back into the array, and DestroyParamVector must free
    /// it, or the array stays rooted.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe std.NativeHandleTarget* CreateParamVector(uint p0) {
        System.Runtime.InteropServices.GCHandle vector = System.Runtime.InteropServices.GCHandle.Alloc(new DataParamType[p0]);
        return (std.NativeHandleTarget*)System.Runtime.InteropServices.GCHandle.ToIntPtr(vector);
    }
    /// <summary>
    /// Writes through the managed array, so an index at or past its length throws
    /// IndexOutOfRangeException.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void SetParamAt(std.NativeHandleTarget* p0, uint p1, DataParamType p2) {
        GetParamVector(p0)[p1] = p2;
    }
    /// <summary>
    /// Frees the handle only. Code that still holds the array object keeps it alive.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void DestroyParamVector(std.NativeHandleTarget* p0) {
        System.Runtime.InteropServices.GCHandle.FromIntPtr((nint)p0).Free();
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsValidDouble(double* p0);
    /// <summary>
    /// Start-up is the same as a reset: no tables are registered and nothing is selected.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static void InitializeTables() {
        ReleaseTables();
    }
    /// <summary>
    /// Records the selection in SelectedScope, with p0 in the first id slot and p1 in the second.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void SelectTable(uint p0, int p1) {
        *(uint*)GetFirstGid(SelectedScope) = p0;
        *(int*)GetSecondGid(SelectedScope) = p1;
    }
    /// <summary>
    /// Looks up the evaluator pointer registered for table id p0. Returns null for an id that was
    /// never registered or has been removed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void* GetTable(uint p0) {
        nint table;
        // On a miss, TryGetValue leaves table at zero, which becomes the null that callers test
        // for.
        Tables.TryGetValue(p0, out table);
        return (void*)table;
    }
    /// <summary>
    /// Registers evaluator p1 under table id p0, replacing any earlier evaluator for that id.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void RegisterTable(uint p0, void* p1) {
        // The evaluator is set to keep its values as the previous step before it is stored in
        // Tables, so a lookup never finds it without that setting.
        datatable.ParamEvaluator.Of(p1).KeepAsPreviousStep();
        Tables[p0] = (nint)p1;
    }
    /// <summary>
    /// Empties Tables and marks both selected ids missing. The evaluators themselves are not freed
    /// here, so their handles still need ReleaseEvaluator.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void ReleaseTables() {
        Tables.Clear();
        // MissingGID writes uint.MaxValue, the value IsGidValid treats as invalid.
        MissingGID(GetFirstGid(SelectedScope));
        MissingGID(GetSecondGid(SelectedScope));
    }
    /// <summary>
    /// Forwards to the evaluator behind p0, which must still be a live handle from CreateEvaluator.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe double InterpolateParam(void* p0, double p1, double p2, DataParamType p3) {
        return datatable.ParamEvaluator.Of(p0).Interpolate(p1, p2, p3);
    }
    /// <summary>
    /// Removes every table id that maps to evaluator p0, then frees its GCHandle. After this call
    /// p0 must not be used again.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void ReleaseEvaluator(void* p0) {
        // Iterates over a copy, because removing keys from Tables while enumerating it directly
        // would throw InvalidOperationException.
        foreach (System.Collections.Generic.KeyValuePair<uint, nint> table in new System.Collections.Generic.Dictionary<uint, nint>(Tables)) {
            if (table.Value == (nint)p0) {
                Tables.Remove(table.Key);
            }
        }
        // Freed last, once no table id refers to p0, so GetTable never hands out a freed handle.
        System.Runtime.InteropServices.GCHandle.FromIntPtr((nint)p0).Free();
    }
    /// <summary>
    /// Reads the current-step value (previousStep false) of parameter p2 for instance p1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe double GetParamValue(void* p0, uint p1, DataParamType p2) {
        return datatable.ParamEvaluator.Of(p0).Get(p1, p2, false);
    }
    /// <summary>
    /// Builds an evaluator from the first result table of the open analysis whose table id is p1,
    /// step is p2 and analysis name is p0. Returns null when no table matches, and throws
    /// InvalidOperationException when no analysis is open.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void* FindEvaluator(std.wstring* p0, uint p1, uint p2) {
        // GetOpenAnalysis throws rather than returning null, so the loop always has a context.
        ixtador.AnalysisContext* context = GetOpenAnalysis();
        for (int t = 0; t < context->tableCount; t = t + 1) {
            ixtador.ResultTable* table = &context->tables[t];
            // The two numeric tests run first, so the string conversions happen only for tables
            // whose id and step already match.
            if (table->table == p1 && table->step == p2 && as_String(table->analysis) == as_String(p0)) {
                // One DataParamType slot per column, filled from the column names.
                std.NativeHandleTarget* @params = CreateParamVector((uint)table->columnCount);
                for (uint c = 0u; c < (uint)table->columnCount; c = c + 1u) {
                    // Each column name becomes a parameter type through Ixtador.DataParamType and
                    // its ID, then goes back into the native enum.
                    SetParamAt(@params, c, as_DataParamType(new Ixtador.DataParamType(as_String(table->columns[c])).ID));
                }
                DataParamType[] columns = GetParamVector(@params);
                // The first column's type is passed separately from the full column list. A table
                // with no columns throws IndexOutOfRangeException here.
                void* evaluator = CreateEvaluator(columns[0], @params, (uint)table->rowCount);
                // The evaluator numbers rows from 1, while the values array is row-major from 0.
                // With 2 columns, r 1 and c 1 read values[3] and store it at row 2.
                for (int r = 0; r < table->rowCount; r = r + 1) {
                    for (int c = 0; c < table->columnCount; c = c + 1) {
                        SetParamValue(evaluator, (uint)(r + 1), columns[c], table->values[r * table->columnCount + c]);
                    }
                }
                // Freeing the handle does not free the array object that CreateEvaluator received
                // directly.
                DestroyParamVector(@params);
                return evaluator;
            }
        }
        // null is the no-match answer that callers must test for.
        return null;
    }
    /// <summary>
    /// Writes one cell: row p1, parameter p2, value p3. FindEvaluator fills rows starting at 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void SetParamValue(void* p0, uint p1, DataParamType p2, double p3) {
        datatable.ParamEvaluator.Of(p0).SetRow(p1, p2, p3);
    }
    /// <summary>
    /// Creates an evaluator keyed by parameter type p0, over the column types in p1, with p2 rows.
    /// Returns a GCHandle value as its native pointer, and the handle keeps the evaluator alive
    /// until ReleaseEvaluator frees it. The array behind p1 is passed as an object, so p1 may be
    /// freed afterwards.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void* CreateEvaluator(DataParamType p0, std.NativeHandleTarget* p1, uint p2) {
        datatable.ParamEvaluator evaluator = new datatable.ParamEvaluator(p0, GetParamVector(p1), p2);
        // Evaluator pointers given to RegisterTable, GetParamValue and the other table methods
        // must come from here, since ReleaseEvaluator frees them with GCHandle.FromIntPtr.
        return (void*)System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(evaluator));
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static uint as_unsigned(int p0) {
        return (uint)p0;
    }
    /// <summary>
    /// Writes uint.MaxValue, the missing marker: IsGidValid is false for it and GetResultType maps
    /// it to Undefined.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe GID* MissingGID(GID* p0) {
        *(uint*)p0 = uint.MaxValue;
        return p0;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dn* RunStringDestroyer(std.dn* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.kind_vector* ConstructKindVector(std.kind_vector* p0, lic.kind.Type* p1, lic.kind.Type* p2, lic.kind.Type* p3, lic.kind.Type* p4, lic.kind.Type* p5, lic.kind.Type* p6, lic.kind.Type* p7, lic.kind.Type* p8);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.NativeCppValue4* CopyKindConstIterator(std.NativeCppValue4* p0, std.NativeCppValue4* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.NativeCppValue4* CopyKindIterator(std.NativeCppValue4* p0, std.NativeCppValue4* p1);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __std_terminate();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGID* ConstructGgid(GGID* p0);
    /// <summary>
    /// A function implementation counts as valid only when its pointer is non-null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFunctionValid(FnImpl* p0) {
        return p0 != null;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* ConvertStatus(gtl.status* p0, a.eh* p1);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* InvokeFunction(FnImpl* p0, gtl.status* p1, double p2, double* p3);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tablecontext.ScopedAccess* GetTableScopedAccess();
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseSafeAccess(ixtador.document.ISafeAccess** p0);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.AnalysisContext* GetAnalysisContext();
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.document.ISafeAccess* GetContextSafeAccess(ixtador.AnalysisContext* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.wstring* GetStatusMessage(gtl.status* p0, std.wstring* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool IsKnownParamType(DataParamType p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetParamData(uint p0, DataParamType p1);
    /// <summary>
    /// Any id other than uint.MaxValue counts as valid, including 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsGidValid(GID* p0) {
        return *(uint*)p0 != uint.MaxValue;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetParamRange(uint p0, DataParamType p1);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.wstring* ParamTypeToString(std.wstring* p0, DataParamType p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetParamDefault(uint p0, DataParamType p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double* GetConstDoublePointer(double* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double* GetDoublePointer(double* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double* GetMapValuePointer(a.map_entry* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double* GetMapEntryPointer(a.map_entry* p0);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConfigureSafeAccess(ixtador.document.ISafeAccess* p0);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MpC(double* p0, double p1, int p2, int p3);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MxC(double* p0, double p1, int p2, int p3);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double fVxV2C(double* p0, double* p1, int p2);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VxV2M(double* p0, double* p1, double* p2, int p3);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MtM(double* p0, double* p1, int p2, int p3);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MmM(double* p0, double* p1, int p2, int p3);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MpM(double* p0, double* p1, int p2, int p3);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MxM(double* p0, double* p1, double* p2, int p3, int p4, int p5);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NULLM(double* p0, int p1, int p2);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* p0);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* malloc(nuint p0);
    /// <summary>
    /// Parses the object's value text as a GID. Missing text, or text with anything other than
    /// digits, gives status 1 and writes id 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* GetGid(gtl.status* p0, oc.NativeContainerObject* p1, GID* p2) {
        return GetGidFromText(p0, as_String(p1->value), p2);
    }
    /// <summary>
    /// Writes the GID's ToString text as the object's value. This always succeeds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* SetGid(gtl.status* p0, oc.NativeContainerObject* p1, GID* p2) {
        // as_Object builds an Ixtador.GID from the raw id, so the text is whatever that type's
        // ToString produces.
        SetValueText(p1, as_Object(p2).ToString());
        return ConstructStatus(p0);
    }
    /// <summary>
    /// Parses text of the form container-object, such as 12-34, into a GGID. Text that does not
    /// split into exactly two parts fails.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* GetGgid(gtl.status* p0, oc.NativeContainerObject* p1, GGID* p2) {
        // A null value text becomes empty, which splits into one part and so fails the length
        // test.
        string[] ids = (as_String(p1->value) ?? "").Split('-');
        GID container;
        GID obj;
        // Both parses use p0 as scratch space, and SetStatus overwrites it below, so only the
        // combined result reaches the caller. For 12-x the second parse fails and ok is false.
        bool ok = ids.Length == 2 && IsStatusOk(GetGidFromText(p0, ids[0], &container)) && IsStatusOk(GetGidFromText(p0, ids[1], &obj));
        // The GGID is written whether or not ok is true.
        ConstructGgid(p2, &container, &obj);
        // Status 0 when both parts parsed, 1 otherwise.
        return SetStatus(p0, ok);
    }
    /// <summary>
    /// Same as SetGid, but writes the text of both ids of the GGID.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* SetGgid(gtl.status* p0, oc.NativeContainerObject* p1, GGID* p2) {
        SetValueText(p1, as_Object(p2).ToString());
        return ConstructStatus(p0);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ixtador.document.ScopedSafeAccess* ConstructScopedSafeAccess(ixtador.document.ScopedSafeAccess* p0, ixtador.document.ISafeAccess* p1);
    /// <summary>
    /// Copies the object's name into the native string p0 and returns p0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe std.wstring* GetObjectName(std.wstring* p0, oc.NativeContainerObject* p1, ixtador.document.ISafeAccess* p2) {
        return ToNativeString(p0, as_String(p1->name));
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyWriteSessionGuard(ixtador.mngsrv.impl.q.__l2.ej* p0);
    /// <summary>
    /// Always 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static int GetNativeState() {
        return 0;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ApplyUnlockPolicy(gtl.dk* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.NativeViewTarget* ConstructViewTarget(gtl.NativeViewTarget* p0, oc.NativeContainerObject* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IsGgidValid(GGID* p0);
    /// <summary>
    /// Parses the value text as a long, culture invariant, allowing white space around it and a
    /// leading sign. On failure *p2 is 0 and the status is 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* GetLongValue(gtl.status* p0, oc.NativeContainerObject* p1, long* p2) {
        return SetStatus(p0, long.TryParse(as_String(p1->value), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out *p2));
    }
    /// <summary>
    /// Same parsing rules as GetLongValue, within int range, so 3000000000 fails because it
    /// overflows int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* GetIntValue(gtl.status* p0, oc.NativeContainerObject* p1, int* p2) {
        return SetStatus(p0, int.TryParse(as_String(p1->value), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out *p2));
    }
    /// <summary>
    /// Formats with the invariant culture, the same culture GetIntValue parses with, so negative
    /// values read back unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* SetIntValue(gtl.status* p0, oc.NativeContainerObject* p1, int* p2) {
        SetValueText(p1, (*p2).ToString(System.Globalization.CultureInfo.InvariantCulture));
        return ConstructStatus(p0);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IGSContainerTransaction* GetContainerTransaction(gtl.transaction_holder* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyTransactionHolder(gtl.transaction_holder* p0);
    /// <summary>
    /// bool.TryParse accepts true or false in any letter case, with white space around it. Any
    /// other text, including null, gives false with status 1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* GetBoolValue(gtl.status* p0, oc.NativeContainerObject* p1, bool* p2) {
        return SetStatus(p0, bool.TryParse(as_String(p1->value), out *p2));
    }
    /// <summary>
    /// Writes lower-case true or false, both of which GetBoolValue accepts.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* SetBoolValue(gtl.status* p0, oc.NativeContainerObject* p1, bool* p2) {
        SetValueText(p1, *p2 ? "true" : "false");
        return ConstructStatus(p0);
    }
    /// <summary>
    /// The Float style allows a sign, a decimal point and an exponent, such as -1.5e3, but no
    /// thousands separators. The invariant culture expects a period as the decimal point.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* GetDoubleValue(gtl.status* p0, oc.NativeContainerObject* p1, double* p2) {
        return SetStatus(p0, double.TryParse(as_String(p1->value), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out *p2));
    }
    /// <summary>
    /// The R format produces text that GetDoubleValue parses back to the same double.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* SetDoubleValue(gtl.status* p0, oc.NativeContainerObject* p1, double* p2) {
        SetValueText(p1, (*p2).ToString("R", System.Globalization.CultureInfo.InvariantCulture));
        return ConstructStatus(p0);
    }
    /// <summary>
    /// A missing value comes back as an empty string with success, unlike the numeric getters,
    /// which fail.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* GetStringValue(gtl.status* p0, oc.NativeContainerObject* p1, std.wstring* p2) {
        // ToNativeString sizes p2 and overwrites all of its content.
        ToNativeString(p2, as_String(p1->value) ?? "");
        return ConstructStatus(p0);
    }
    /// <summary>
    /// Stores the native string's characters as the value text. This always succeeds.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe gtl.status* SetStringValue(gtl.status* p0, oc.NativeContainerObject* p1, std.wstring* p2) {
        SetValueText(p1, as_String(p2));
        return ConstructStatus(p0);
    }
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGID* GetReplicatedElement(GGID* p0, gtl.NativeViewTarget* p1);
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.transaction_holder* BeginContainerTransaction(GSContainerManager* p0, gtl.transaction_holder* p1);
    /// <summary>
    /// Writes the container id at offset 0 and the object id at offset 4, the layout that
    /// as_Object(GGID*) reads back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe GGID* ConstructGgid(GGID* p0, GID* p1, GID* p2) {
        *(GID*)p0 = *p1;
        *(GID*)((nint)p0 + 4) = *p2;
        return p0;
    }
    [System.Runtime.InteropServices.DllImport("IxtadorHost", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyScopedAnalysisContext(ixtador.ScopedAnalysisContext* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyThreadSafeDeclaration(sys.thread.affinity.ScopedDeclareThreadSafe* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe oc.NativeContainerObject* GetIteratorObject(oc.view.impl.OCFwrdViewIterator* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AdvanceIterator(oc.view.impl.OCFwrdViewIterator* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IteratorsEqual(oc.view.impl.OCFwrdViewIterator* p0, oc.view.impl.OCFwrdViewIterator* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe oc.view.impl.OCFwrdViewIterator* ConstructIterator(oc.view.impl.OCFwrdViewIterator* p0);
    /// <summary>
    /// Sets up an enumerator over the children of *p1, placed before the first child. It keeps the
    /// access object p3 and configures it, and CheckViewEnumerator releases it again.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe f.OCViewEnumeratorImpl* ConstructViewEnumerator(f.OCViewEnumeratorImpl* p0, oc.NativeContainerObject** p1, int p2, ixtador.document.ISafeAccess* p3) {
        p0->target = *p1;
        p0->kind = p2;
        // -1 means before the first child, so the first IsViewEnumeratorValid call moves to index
        // 0.
        p0->position = -1;
        p0->access = p3;
        ConfigureSafeAccess(p3);
        return p0;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RunBuildIteratorFunctor(f.g.__l2.em* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void CheckViewEnumerator(f.OCViewEnumeratorImpl* p0) {
        ReleaseSafeAccess(&p0->access);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RunClearIteratorFunctor(f.h.__l2.en* p0);
    /// <summary>
    /// Works as a move-next: steps forward once unless already at the end, then answers whether the
    /// position names a child. With two children, successive calls give true, true, false, and
    /// later calls stay false. With no children the first call gives false.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsViewEnumeratorValid(f.OCViewEnumeratorImpl* p0) {
        // The guard stops the position at childCount, so repeated calls at the end never push it
        // further.
        if (p0->position < p0->target->childCount) {
            p0->position = p0->position + 1;
        }
        return p0->position < p0->target->childCount;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RunCleanupFunctor(f.l.__l2.eo* p0);
    /// <summary>
    /// Moves back to before the first child, so the next IsViewEnumeratorValid call starts again at
    /// index 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe void ResetViewEnumerator(f.OCViewEnumeratorImpl* p0) {
        p0->position = -1;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RunBuildIteratorFunctorV2(f.p.__l2.ep* p0);
    /// <summary>
    /// Resolves the current child first, so this throws InvalidOperationException before the first
    /// move or after the end.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe std.wstring* GetViewEnumeratorName(f.OCViewEnumeratorImpl* p0, std.wstring* p1) {
        return GetObjectName(p1, GetViewEnumeratorObject(p0), p0->access);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RunIterateFunctor(f.k.__l2.eq* p0);
    /// <summary>
    /// Returns the stored target object without checking it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe oc.NativeContainerObject* GetViewTargetObject(gtl.NativeViewTarget* p0) {
        return p0->target;
    }
    /// <summary>
    /// Returns the shared scope that SelectTable writes and ReleaseTables clears.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static unsafe tablecontext.ScopedAccess* GetSchemaScopedAccess() {
        return SelectedScope;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint* GetUIntAt(std.uint_vector* p0, uint p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern uint GetNativeCount();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void abort();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_wait(uint p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TidyContainer(std.bi* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TidyStatusVector(std.status_vector* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyExternalType(ixtador.external.Type* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe gtl.status* EmplaceStatusReallocate(std.status_vector* p0, uint p1, gtl.status* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern double as_double(object p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int as_int(object p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* CopyCharsUnchecked(char* p0, char* p1, char* p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.wstring* AppendChars(std.wstring* p0, uint p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.wstring* AssignChars(std.wstring* p0, char* p1, uint p2);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TidyParamVector(std.NativeHandleTarget* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowParamVectorTooLong();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowParamIndexOutOfRange();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ReleaseDestroyerHandle(uint p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TidyKindVector(std.kind_vector* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TidyGidVector(std.gid_vector* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.tree_node* CreateTreeHead(std.dt* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowGidVectorTooLong();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowKindVectorTooLong();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReallocateKindVector(std.kind_vector* p0, uint p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe lic.kind.Type* MoveKindsUninitialized(lic.kind.Type* p0, lic.kind.Type* p1, lic.kind.Type* p2, std.kind_allocator* p3);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyValue4(std.NativeCppValue4* p0, std.NativeCppValue4* p1);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool HasPerProcessInitialization();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool HasNativeInitialization();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeDefaultAppDomain();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void UninitializeDefaultAppDomain();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeLanguageSupportCore(CrtImplementationDetails.LanguageSupport* p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void AllocateManagedHandle(object p0);
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern object GetManagedHandleTarget();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void FreeManagedHandle();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _app_exit_callback();
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _exit_callback();
    /// <summary>
    /// Appends a copy of item to a status vector and returns the new element. The int at offset 4
    /// is the end of the used elements and the int at offset 8 is the end of the storage. The fast
    /// path copies into the free slot; a full vector goes to EmplaceStatusReallocate with the
    /// current used end.
    /// </summary>
    internal static unsafe gtl.status* EmplaceStatus(std.status_vector* self, gtl.status* item) {
        uint i = (uint)(*(int*)((nint)self + 4));
        int j;
        // When the used end equals the storage end, no free slot remains.
        if (*(int*)((nint)self + 8) == (int)i) {
            j = 0;
        } else {
            j = 1;
        }
        if ((byte)j != 0) {
            return EmplaceStatusAtEnd(self, item);
        }
        // i is the used-end pointer, passed on as the insertion point for reallocation.
        return EmplaceStatusReallocate(self, i, item);
    }
    /// <summary>
    /// Copies item into the first free slot, advances the used end by one 4-byte element and
    /// returns the slot's address. The caller must have checked that a free slot exists, as
    /// EmplaceStatus does.
    /// </summary>
    internal static unsafe gtl.status* EmplaceStatusAtEnd(std.status_vector* self, gtl.status* item) {
        ConstructStatus((gtl.status*)(*(int*)((nint)self + 4)), item);
        int i = *(int*)((nint)self + 4);
        int j = i;
        *(int*)((nint)self + 4) = i + 4;
        // j holds the slot address read before the advance, so the result is the new element, not
        // the new end.
        return (gtl.status*)j;
    }
    /// <summary>
    /// Copies a native wide string into a managed string using the length at offset 16. Because the
    /// length ends the copy, not the terminator, embedded zero characters are kept.
    /// </summary>
    internal static unsafe string as_String(std.wstring* value) {
        uint d = (uint)(*(int*)((nint)value + 16));
        return new string(GetStringData(value), 0, (int)d);
    }
    /// <summary>
    /// Collects, then waits for pending finalizers, so objects those finalizers release can go in a
    /// later collection.
    /// </summary>
    internal static void CollectGarbage() {
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
    }
    internal static unsafe void DestroyContainerBase(std.ax* self) {
        TidyContainer((std.bi*)self);
    }
    /// <summary>
    /// Maps a managed parameter or return type to its external type id. Any type not listed here
    /// gives None.
    /// </summary>
    internal static ixtador.external.TypeID GetTypeId(System.Type pType) {
        if (pType.Equals(typeof(double))) {
            return ixtador.external.TypeID.Double;
        }
        if (pType.Equals(typeof(void))) {
            return ixtador.external.TypeID.Void;
        }
        if (pType.Equals(typeof(uint))) {
            return ixtador.external.TypeID.UnsignedInt;
        }
        if (pType.Equals(typeof(int))) {
            return ixtador.external.TypeID.Int;
        }
        if (pType.Equals(typeof(string))) {
            return ixtador.external.TypeID.String;
        }
        if (pType.Equals(typeof(Ixtador.Matrix))) {
            return ixtador.external.TypeID.Matrix;
        }
        // Stresses counts only as a by-reference parameter, such as ref Stresses, and a plain
        // Stresses gives None. The other types count only when passed by value.
        if (pType.IsByRef && pType.GetElementType().Equals(typeof(Ixtador.Stresses))) {
            return ixtador.external.TypeID.Stresses;
        }
        return ixtador.external.TypeID.None;
    }
    internal static System.Reflection.BindingFlags GetPublicInstanceFlags() {
        return System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public;
    }
    /// <summary>
    /// Saves the current floating-point exception setting in self, disables the exceptions and
    /// returns self. When control is unsupported, the stored value is 0 and nothing changes. Pair
    /// each call with RestoreFpuState on the same object.
    /// </summary>
    internal static unsafe ixtador.external.ScopedManagedFPUExceptionDisable* SaveFpuState(ixtador.external.ScopedManagedFPUExceptionDisable* self) {
        *(int*)self = 0;
        // The saved value comes from DisableFpuExceptions and is what RestoreFpuState later passes
        // to RestoreFpuControl.
        if (FpuControlSupported) {
            *(int*)self = (int)DisableFpuExceptions();
        }
        return self;
    }
    /// <summary>
    /// Puts back the setting saved by SaveFpuState. FpuControlSupported must not change between the
    /// two calls, or a stored 0 could be restored as if it were a real setting.
    /// </summary>
    internal static unsafe void RestoreFpuState(ixtador.external.ScopedManagedFPUExceptionDisable* self) {
        if (FpuControlSupported) {
            RestoreFpuControl((uint)(*(int*)self));
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool QueryFpuSupport() {
        return IsFpuExceptionControlSupported();
    }
    /// <summary>
    /// Must run before SaveFpuState and RestoreFpuState can have any effect, since both test
    /// FpuControlSupported.
    /// </summary>
    internal static void InitializeFpuSupport() {
        FpuControlSupported = QueryFpuSupport();
    }
    /// <summary>
    /// Loads the assembly at the given path for inspection only. Its code cannot be run through
    /// this Assembly object.
    /// </summary>
    internal static unsafe System.Reflection.Assembly LoadReflectionAssembly(std.wstring* wsAddInPath) {
        return System.Reflection.Assembly.ReflectionOnlyLoadFrom(as_String(wsAddInPath));
    }
    /// <summary>
    /// Returns the first assembly referenced by asmHandle whose simple name equals sFind, or null
    /// if none does. A reference named Foo.dll matches Foo, because the extension is removed before
    /// comparing. The comparison is ordinal and case-sensitive.
    /// </summary>
    internal static System.Reflection.AssemblyName FindReferencedAssembly(string sFind, System.Reflection.Assembly asmHandle) {
        string name;
        System.Reflection.AssemblyName[] references = asmHandle.GetReferencedAssemblies();
        for (int index = 0; index < references.Length; index = index + 1) {
            System.Reflection.AssemblyName reference = references[index];
            name = reference.Name;
            // Only a literal lower-case .dll suffix is removed, so Foo.DLL is compared as it
            // stands.
            if (name.EndsWith(".dll")) {
                name = System.IO.Path.GetFileNameWithoutExtension(name);
            }
            if (name == sFind) {
                return reference;
            }
        }
        return null;
    }
    /// <summary>
    /// True when FindReferencedAssembly finds a reference for the name passed here, false
    /// otherwise.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasReferencedAssembly(System.Reflection.Assembly asmAddIn) {
        int d;
        if (null == FindReferencedAssembly("", asmAddIn)) {
            d = 0;
        } else {
            d = 1;
        }
        return (byte)d != 0;
    }
    /// <summary>
    /// Constructs self, then copies the four parts of asmName's version into it. Each part is cast
    /// to ushort, so a part above 65535 wraps. A Build or Revision of -1, which System.Version uses
    /// for an omitted part, becomes 65535.
    /// </summary>
    internal static unsafe ixtador.version.Number* FillVersion(ixtador.version.Number* self, System.Reflection.AssemblyName asmName) {
        ConstructVersion(self);
        System.Version e = asmName.Version;
        SetVersionMajor(self, (ushort)e.Major);
        SetVersionMinor(self, (ushort)e.Minor);
        SetVersionBuild(self, (ushort)e.Build);
        SetVersionRevision(self, (ushort)e.Revision);
        return self;
    }
    /// <summary>
    /// Fills self from the version of a reference that FindReferencedAssembly finds in the
    /// executing assembly. When none is found, e is null and FillVersion throws
    /// NullReferenceException at asmName.Version.
    /// </summary>
    internal static unsafe ixtador.version.Number* FillExecutingVersion(ixtador.version.Number* self) {
        System.Reflection.AssemblyName e;
        System.Reflection.Assembly i = System.Reflection.Assembly.GetExecutingAssembly();
        e = FindReferencedAssembly("", i);
        FillVersion(self, e);
        return self;
    }
    /// <summary>
    /// The object's unique type holder sits at offset 4, and GetUniqueType returns the type it
    /// holds.
    /// </summary>
    internal static unsafe ixtador.external.Type* GetObjectType(ixtador.external.impl.ObjectImpl* self) {
        return GetUniqueType((gtl.unique_type*)((nint)self + 4));
    }
    /// <summary>
    /// True only for a strict subclass of Ixtador.DeepContext. DeepContext itself answers false,
    /// because IsSubclassOf excludes the type itself.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsDeepContextSubclass(ixtador.external.impl.TypeImpl* self) {
        // The instance is built only to obtain its runtime type.
        Ixtador.DeepContext e = new Ixtador.DeepContext();
        // The managed type handle sits at offset 12 of the type implementation.
        return GetTypeHandleValue((TypeRoot*)((nint)self + 12)).IsSubclassOf(((object)e).GetType());
    }
    /// <summary>
    /// True when the handle at offset 4 holds a delegate. An allocated handle with no delegate set
    /// answers false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasCalculateMatrixCallback(ixtador.external.impl.CalculateMatrixImpl* self) {
        return (System.MulticastDelegate)GetCalculateMatrixDelegate((CalculateMatrixRoot*)((nint)self + 4)) != (System.MulticastDelegate)null;
    }
    /// <summary>
    /// Same test on the stress-update delegate handle at offset 4.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasUpdateStressesCallback(ixtador.external.impl.UpdateStressesImpl* self) {
        return (System.MulticastDelegate)GetUpdateStressesDelegate((UpdateStressesRoot*)((nint)self + 4)) != (System.MulticastDelegate)null;
    }
    /// <summary>
    /// Same test on the calculation delegate handle at offset 4.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasDelegateFunctor(ixtador.external.impl.DelegateFunctorImpl* self) {
        return (System.MulticastDelegate)GetCalculateDelegate((CalculateRoot*)((nint)self + 4)) != (System.MulticastDelegate)null;
    }
    /// <summary>
    /// Each Root type below keeps one GCHandle value as the int at offset 0. The Get methods, and
    /// their Target twins, return the handle's current object cast to the root's type. The slot
    /// must hold a live handle from the matching Allocate method.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe ixtador.external.impl.FnCalculate GetCalculateDelegate(CalculateRoot* self) {
        // The int is widened to an IntPtr and converted back into the GCHandle it came from.
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return (ixtador.external.impl.FnCalculate)i.Target;
    }
    /// <summary>
    /// Replaces the handle's target in place. The handle value in self stays the same, so every
    /// holder of this root sees the new delegate.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe CalculateRoot* SetCalculateDelegate(CalculateRoot* self, ixtador.external.impl.FnCalculate t) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Target = (object)t;
        return self;
    }
    /// <summary>
    /// Frees the handle and zeroes the slot. Converting the zero back into a GCHandle throws, so a
    /// later Get fails instead of reading a reused handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeCalculateDelegate(CalculateRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Allocates a normal handle with a null target and stores it, so the slot is ready for Set
    /// before any delegate exists.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe CalculateRoot* AllocateCalculateHandle(CalculateRoot* self) {
        System.IntPtr e = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)self = (int)e;
        return self;
    }
    /// <summary>
    /// Reads the stress-update delegate, which is null until one is set.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe ixtador.external.impl.FnUpdateStresses GetUpdateStressesDelegate(UpdateStressesRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return (ixtador.external.impl.FnUpdateStresses)i.Target;
    }
    /// <summary>
    /// Replaces the stress-update delegate in the existing handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe UpdateStressesRoot* SetUpdateStressesDelegate(UpdateStressesRoot* self, ixtador.external.impl.FnUpdateStresses t) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Target = (object)t;
        return self;
    }
    /// <summary>
    /// Frees the stress-update handle and zeroes the slot. A second call fails, because it converts
    /// zero.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeUpdateStressesDelegate(UpdateStressesRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Starts the slot with an empty handle that Set can fill.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe UpdateStressesRoot* AllocateUpdateStressesHandle(UpdateStressesRoot* self) {
        System.IntPtr e = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)self = (int)e;
        return self;
    }
    /// <summary>
    /// The Value and Target getters read the same handle and return the same matrix object.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe Ixtador.Matrix GetMatrixHandleValue(MatrixRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return (Ixtador.Matrix)i.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe Ixtador.Matrix GetMatrixHandleTarget(MatrixRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return (Ixtador.Matrix)i.Target;
    }
    /// <summary>
    /// Replaces the matrix in the existing handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe MatrixRoot* SetMatrixHandleValue(MatrixRoot* self, Ixtador.Matrix t) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Target = (object)t;
        return self;
    }
    /// <summary>
    /// Frees the matrix handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeMatrixHandle(MatrixRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Creates the matrix handle with no matrix in it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe MatrixRoot* AllocateMatrixHandle(MatrixRoot* self) {
        System.IntPtr e = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)self = (int)e;
        return self;
    }
    /// <summary>
    /// Reads the matrix-calculation delegate, the value HasCalculateMatrixCallback tests for null.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe ixtador.external.impl.FnCalculateMatrix GetCalculateMatrixDelegate(CalculateMatrixRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return (ixtador.external.impl.FnCalculateMatrix)i.Target;
    }
    /// <summary>
    /// Replaces the matrix-calculation delegate in the existing handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe CalculateMatrixRoot* SetCalculateMatrixDelegate(CalculateMatrixRoot* self, ixtador.external.impl.FnCalculateMatrix t) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Target = (object)t;
        return self;
    }
    /// <summary>
    /// Frees the matrix-calculation handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeCalculateMatrixDelegate(CalculateMatrixRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Creates the matrix-calculation handle with no delegate in it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe CalculateMatrixRoot* AllocateCalculateMatrixHandle(CalculateMatrixRoot* self) {
        System.IntPtr e = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)self = (int)e;
        return self;
    }
    /// <summary>
    /// Reads the System.Type held by the handle. IsDeepContextSubclass reads one at offset 12 of a
    /// type implementation.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Type GetTypeHandleValue(TypeRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Type)i.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Type GetTypeHandleTarget(TypeRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Type)i.Target;
    }
    /// <summary>
    /// Replaces the held type in the existing handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe TypeRoot* SetTypeHandleValue(TypeRoot* self, System.Type t) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Target = (object)t;
        return self;
    }
    /// <summary>
    /// Frees the type handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeTypeHandle(TypeRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Creates the type handle with no type in it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe TypeRoot* AllocateTypeHandle(TypeRoot* self) {
        System.IntPtr e = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)self = (int)e;
        return self;
    }
    /// <summary>
    /// Same handle scheme, with the target typed as a reflection method.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Reflection.MethodInfo GetMethodInfoValue(MethodInfoRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Reflection.MethodInfo)i.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Reflection.MethodInfo GetMethodInfoTarget(MethodInfoRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return (System.Reflection.MethodInfo)i.Target;
    }
    /// <summary>
    /// Replaces the held method in the existing handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe MethodInfoRoot* SetMethodInfoValue(MethodInfoRoot* self, System.Reflection.MethodInfo t) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Target = (object)t;
        return self;
    }
    /// <summary>
    /// Frees the method handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeMethodInfoHandle(MethodInfoRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Creates the method handle with no method in it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe MethodInfoRoot* AllocateMethodInfoHandle(MethodInfoRoot* self) {
        System.IntPtr e = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)self = (int)e;
        return self;
    }
    /// <summary>
    /// The handle holds an object array, which is null until SetArgumentsValue stores one.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe object[] GetArgumentsValue(ArgumentsRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return (object[])i.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe object[] GetArgumentsTarget(ArgumentsRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return (object[])i.Target;
    }
    /// <summary>
    /// Replaces the argument array in the existing handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe ArgumentsRoot* SetArgumentsValue(ArgumentsRoot* self, object[] t) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Target = (object)t;
        return self;
    }
    /// <summary>
    /// Frees the argument handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeArgumentsHandle(ArgumentsRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Creates the argument handle with no array in it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ArgumentsRoot* AllocateArgumentsHandle(ArgumentsRoot* self) {
        System.IntPtr e = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)self = (int)e;
        return self;
    }
    /// <summary>
    /// Untyped root: the target is returned as object, and GetHandleDouble and GetHandleInt convert
    /// it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe object GetObjectHandleValue(ObjectRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return i.Target;
    }
    [System.Security.SecuritySafeCritical]
    internal static unsafe object GetObjectHandleTarget(ObjectRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        return i.Target;
    }
    /// <summary>
    /// Replaces the held object in the existing handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ObjectRoot* SetObjectHandleValue(ObjectRoot* self, object t) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Target = t;
        return self;
    }
    /// <summary>
    /// Frees the object handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeObjectHandle(ObjectRoot* self) {
        nint e = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)e;
        i.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Creates the object handle with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe ObjectRoot* AllocateObjectHandle(ObjectRoot* self) {
        System.IntPtr e = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)self = (int)e;
        return self;
    }
    /// <summary>
    /// Releases the container's storage through TidyContainer.
    /// </summary>
    internal static unsafe void DestroyContainer(std.bi* self) {
        TidyContainer(self);
    }
    internal static unsafe void DestroyStatusVector(std.status_vector* self) {
        TidyStatusVector(self);
    }
    /// <summary>
    /// Destroys each 4-byte status in [_First, _Last) in order; an empty range destroys nothing.
    /// _Last must be reachable from _First in 4-byte steps for the loop to end.
    /// </summary>
    internal static unsafe void DestroyStatusRange(std.status_vector* self, gtl.status* _First, gtl.status* _Last) {
        gtl.status* e = _First;
        if ((nint)_First != (nint)_Last) {
            do {
                DestroyStatus(e);
                e = (gtl.status*)((nint)e + 4);
            } while ((nint)e != (nint)_Last);
        }
    }
    /// <summary>
    /// Runs the type's destructor, then frees its memory only when bit 0 of flags is set. With
    /// flags 0 the object is destroyed in place and the memory stays with the caller.
    /// </summary>
    internal static unsafe void* DeleteExternalType(ixtador.external.Type* self, uint flags) {
        DestroyExternalType(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 60u);
        }
        return (void*)self;
    }
    /// <summary>
    /// Same rule for an external method: destroy it, then free the memory only when bit 0 of flags
    /// is set.
    /// </summary>
    internal static unsafe void* DeleteExternalMethod(ixtador.external.Method* self, uint flags) {
        DestroyMethod(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 12u);
        }
        return (void*)self;
    }
    /// <summary>
    /// Copy-constructs source into target through ConstructStatus.
    /// </summary>
    internal static unsafe void ConstructStatusCopy(std.status_allocator* allocator, gtl.status* target, gtl.status* source) {
        ConstructStatus(target, source);
    }
    /// <summary>
    /// Casts to ValueType. A reference-type object throws InvalidCastException, and a null object
    /// passes through as null. UnboxUInt and UnboxInt behave the same way.
    /// </summary>
    internal static System.ValueType UnboxDouble(ref object pSrc) {
        return (System.ValueType)pSrc;
    }
    internal static System.ValueType UnboxUInt(ref object pSrc) {
        return (System.ValueType)pSrc;
    }
    internal static System.ValueType UnboxInt(ref object pSrc) {
        return (System.ValueType)pSrc;
    }
    /// <summary>
    /// Casts to Matrix, throwing InvalidCastException for any other type.
    /// </summary>
    internal static Ixtador.Matrix UnboxMatrix(ref object pSrc) {
        return (Ixtador.Matrix)pSrc;
    }
    /// <summary>
    /// Reads the handle's target and converts it with as_double.
    /// </summary>
    internal static unsafe double GetHandleDouble(ObjectRoot* gcr) {
        return as_double(GetHandleObject(gcr));
    }
    /// <summary>
    /// Reads the handle's target and converts it with as_int.
    /// </summary>
    internal static unsafe int GetHandleInt(ObjectRoot* gcr) {
        return as_int(GetHandleObject(gcr));
    }
    /// <summary>
    /// Chooses the new capacity when a status vector must grow: the old capacity plus half of it,
    /// or _Newsize when that is larger. Capacity 10 with _Newsize 11 gives 15; with _Newsize 20 it
    /// gives 20.
    /// </summary>
    internal static unsafe uint CalculateStatusGrowth(std.status_vector* self, uint _Newsize) {
        // Capacity in elements: the bytes from the start (offset 0) to the storage end (offset 8),
        // divided by 4.
        uint e = (uint)(*(int*)((nint)self + 8) - *(int*)self >> 2);
        uint i;
        uint j = e >> 1;
        // If adding half would pass the largest element count whose byte size fits in a uint, the
        // requested size is used as it is.
        if (e > 1073741823u - j) {
            return _Newsize;
        }
        i = j + e;
        uint m;
        if (i >= _Newsize) {
            m = i;
        } else {
            m = _Newsize;
        }
        return m;
    }
    internal static unsafe gtl.status* AllocateStatusArray(std.status_allocator* self, uint _Count) {
        uint e = _Count << 2;
        uint j;
        // 1073741823 is the largest count whose size in bytes, count * 4, fits in a uint.
        if (1073741823u >= _Count) {
            j = e;
        } else {
            j = uint.MaxValue;
        }
        e = j;
        void* i;
        // For example, 1000 statuses take 4000 bytes and use @new, while 1024 take 4096 bytes and
        // use AllocateAligned.
        if (e >= 4096u) {
            i = AllocateAligned(e);
        } else if (e != 0u) {
            i = @new(e);
        } else {
            i = null;
        }
        return (gtl.status*)i;
    }
    /// <summary>
    /// Copies [_First, _Last) to _Dest through CopyCharsUnchecked and returns its result.
    /// </summary>
    internal static unsafe char* CopyChars(char* _First, char* _Last, char* _Dest) {
        return CopyCharsUnchecked(_First, _Last, _Dest);
    }
    /// <summary>
    /// Returns the root's target through GetObjectHandleTarget.
    /// </summary>
    internal static unsafe object GetHandleObject(ObjectRoot* gcr) {
        return GetObjectHandleTarget(gcr);
    }
    /// <summary>
    /// Frees the 8-byte holder only when _Dealloc is true; otherwise the caller keeps the memory.
    /// </summary>
    internal static unsafe void DeleteHolder(std.functor_holder* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 8u);
        }
    }
    /// <summary>
    /// The payload starts 4 bytes into the holder.
    /// </summary>
    internal static unsafe void* GetHolderPayload(std.functor_holder* self) {
        return (void*)((nint)self + 4);
    }
    /// <summary>
    /// Destroys the statuses between the start at offset 0 and the used end at offset 4. The
    /// storage itself is not freed here.
    /// </summary>
    internal static unsafe void DestroyStatusBuffer(std.status_buffer* self) {
        gtl.status* e;
        gtl.status* i = (gtl.status*)(*(int*)((nint)self + 4));
        e = (gtl.status*)(*(int*)self);
        if ((nint)e != (nint)i) {
            do {
                DestroyStatus(e);
                e = (gtl.status*)((nint)e + 4);
            } while ((nint)e != (nint)i);
        }
    }
    /// <summary>
    /// Mutable end iterator of a wide string: the data pointer plus length * 2 bytes. For length 5
    /// it points 10 bytes past the first character, at the terminator.
    /// </summary>
    internal static unsafe std.wstring_iterator* GetStringEnd(std.wstring* self, std.wstring_iterator* result) {
        char* i = (char*)self;
        int j;
        // A capacity below 8 means inline characters, so the string's own address is where the
        // data starts.
        if (8u > (uint)(*(int*)((nint)self + 20))) {
            j = 0;
        } else {
            j = 1;
        }
        if ((byte)j != 0) {
            i = (char*)(*(int*)self);
        }
        *(int*)result = (int)(*(int*)((nint)self + 16) * 2 + (nint)i);
        return result;
    }
    /// <summary>
    /// Copies item into the free slot at offset 4 and advances by one element. Capacity is not
    /// tested, so the caller must make room first.
    /// </summary>
    internal static unsafe void AppendStatus(std.status_buffer* self, gtl.status* item) {
        ConstructStatus((gtl.status*)(*(int*)((nint)self + 4)), item);
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
    }
    /// <summary>
    /// Same as AppendStatus; both copy item through ConstructStatus.
    /// </summary>
    internal static unsafe void AppendStatusCopy(std.status_buffer* self, gtl.status* item) {
        ConstructStatus((gtl.status*)(*(int*)((nint)self + 4)), item);
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
    }
    internal static uint GetUintZero() {
        return 0u;
    }
    internal static short GetShortMinValue() {
        return -32768;
    }
    internal static ushort GetUshortZero() {
        return 0;
    }
    internal static ulong GetUlongMaxValue() {
        return ulong.MaxValue;
    }
    internal static short GetShortMaxValue() {
        return 32767;
    }
    /// <summary>
    /// Address of character _Off, at 2 bytes per character. _Off equal to the length gives the
    /// terminator, and no bound is checked.
    /// </summary>
    internal static unsafe char* GetCharAt(std.wstring* self, uint _Off) {
        char* e = (char*)self;
        int i;
        if (8u > (uint)(*(int*)((nint)self + 20))) {
            i = 0;
        } else {
            i = 1;
        }
        if ((byte)i != 0) {
            e = (char*)(*(int*)self);
        }
        return (char*)((int)(_Off * 2u) + (nint)e);
    }
    /// <summary>
    /// Two iterators are equal when they point at the same character.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CharIteratorsEqual(std.wstring_const_iterator* self, std.wstring_const_iterator* _Right) {
        return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
    }
    internal static int GetIntMinValue() {
        return int.MinValue;
    }
    /// <summary>
    /// Narrow-string form of GetCharAt, at one byte per character. The heap pointer is used from
    /// capacity 16 upward, so inline storage holds up to 15 characters.
    /// </summary>
    internal static unsafe sbyte* GetNarrowCharAt(std.narrow_string* self, uint _Off) {
        sbyte* e = (sbyte*)self;
        int i;
        if (16u > (uint)(*(int*)((nint)self + 20))) {
            i = 0;
        } else {
            i = 1;
        }
        if ((byte)i != 0) {
            e = (sbyte*)(*(int*)self);
        }
        return (sbyte*)((nint)e + (int)_Off);
    }
    internal static long GetLongMaxValue() {
        return long.MaxValue;
    }
    /// <summary>
    /// Constant begin iterator: the data start, inline or on the heap by the same capacity test as
    /// GetStringData.
    /// </summary>
    internal static unsafe std.wstring_const_iterator* GetStringBegin(std.wstring* self, std.wstring_const_iterator* result) {
        char* i = (char*)self;
        int j;
        if (8u > (uint)(*(int*)((nint)self + 20))) {
            j = 0;
        } else {
            j = 1;
        }
        if ((byte)j != 0) {
            i = (char*)(*(int*)self);
        }
        *(int*)result = (int)i;
        return result;
    }
    /// <summary>
    /// Constant end iterator, computed the same way as the mutable one.
    /// </summary>
    internal static unsafe std.wstring_const_iterator* GetStringEnd(std.wstring* self, std.wstring_const_iterator* result) {
        char* i = (char*)self;
        int j;
        if (8u > (uint)(*(int*)((nint)self + 20))) {
            j = 0;
        } else {
            j = 1;
        }
        if ((byte)j != 0) {
            i = (char*)(*(int*)self);
        }
        *(int*)result = (int)(*(int*)((nint)self + 16) * 2 + (nint)i);
        return result;
    }
    internal static uint GetUintMaxValue() {
        return uint.MaxValue;
    }
    internal static double GetDoubleMaxValue() {
        return double.MaxValue;
    }
    /// <summary>
    /// Mutable begin iterator, with the same capacity test.
    /// </summary>
    internal static unsafe std.wstring_iterator* GetStringBegin(std.wstring* self, std.wstring_iterator* result) {
        char* i = (char*)self;
        int j;
        if (8u > (uint)(*(int*)((nint)self + 20))) {
            j = 0;
        } else {
            j = 1;
        }
        if ((byte)j != 0) {
            i = (char*)(*(int*)self);
        }
        *(int*)result = (int)i;
        return result;
    }
    /// <summary>
    /// The iterator's only field is the character pointer.
    /// </summary>
    internal static unsafe char* GetIteratorPointer(std.wstring_iterator* _Iter) {
        return (char*)(*(int*)_Iter);
    }
    internal static unsafe std.wstring_iterator* UnwrapIterator(std.wstring_iterator* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Shortens or lengthens a wide string to _Newsize characters, filling new positions with _Ch.
    /// For length 5, a new size of 3 truncates and a new size of 8 appends three copies of _Ch.
    /// </summary>
    internal static unsafe void ResizeString(std.wstring* self, uint _Newsize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] char _Ch) {
        uint e = (uint)(*(int*)((nint)self + 16));
        // An unchanged size also takes this branch, which only rewrites the terminator.
        if (_Newsize <= e) {
            TruncateString(self, _Newsize);
        } else {
            AppendChars(self, _Newsize - e, _Ch);
        }
    }
    /// <summary>
    /// Sets the length and writes the terminator at the new end, leaving the capacity and buffer
    /// alone. _Newsize must not exceed the current length, which ResizeString guarantees.
    /// </summary>
    internal static unsafe void TruncateString(std.wstring* self, uint _Newsize) {
        char* e = (char*)self;
        int i;
        if (8u > (uint)(*(int*)((nint)self + 20))) {
            i = 0;
        } else {
            i = 1;
        }
        if ((byte)i != 0) {
            e = (char*)(*(int*)self);
        }
        *(int*)((nint)self + 16) = (int)_Newsize;
        *(short*)((int)(_Newsize * 2u) + (nint)e) = 0;
    }
    internal static ushort GetUshortMaxValue() {
        return 65535;
    }
    /// <summary>
    /// The length is the int at offset 16.
    /// </summary>
    internal static unsafe uint GetStringLength(std.wstring* self) {
        return (uint)(*(int*)((nint)self + 16));
    }
    /// <summary>
    /// Empty means length 0, whatever the capacity.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStringEmpty(std.wstring* self) {
        return (byte)(*(int*)((nint)self + 16) == 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Copies _Right's characters into self through AssignChars. Assigning a string to itself
    /// changes nothing.
    /// </summary>
    internal static unsafe std.wstring* AssignString(std.wstring* self, std.wstring* _Right) {
        // Without this test, AssignChars would read from the same buffer it is rewriting.
        if ((nint)self != (nint)_Right) {
            char* e = (char*)_Right;
            int i;
            if (8u > (uint)(*(int*)((nint)_Right + 20))) {
                i = 0;
            } else {
                i = 1;
            }
            if ((byte)i != 0) {
                e = (char*)(*(int*)_Right);
            }
            AssignChars(self, e, (uint)(*(int*)((nint)_Right + 16)));
        }
        return self;
    }
    internal static unsafe gtl.not_copyable* AsNotCopyable(gtl.not_copyable* self) {
        return self;
    }
    /// <summary>
    /// Returns a wide string's first character: inline storage (the string's own bytes) while the
    /// capacity is below 8, otherwise the heap pointer at offset 0. Every string helper in this
    /// class uses this capacity rule.
    /// </summary>
    internal static unsafe char* GetStringData(std.wstring* self) {
        char* e = (char*)self;
        int i;
        if (8u > (uint)(*(int*)((nint)self + 20))) {
            i = 0;
        } else {
            i = 1;
        }
        if ((byte)i != 0) {
            e = (char*)(*(nint*)self);
        }
        return e;
    }
    internal static unsafe void DestroyStringBuffer(std.ck._Bxty* self) {
    }
    internal static int GetIntMaxValue() {
        return int.MaxValue;
    }
    /// <summary>
    /// Fixed upper bound, the same for every string.
    /// </summary>
    internal static unsafe uint GetMaxStringSize(std.wstring* self) {
        return 2147483646u;
    }
    internal static unsafe void* AllocateAligned(uint _Bytes) {
        // 35 bytes of slack: up to 31 for the alignment plus 4 for the stored pointer.
        uint d = _Bytes + 35u;
        uint j;
        // If the addition wrapped past uint.MaxValue, the request becomes uint.MaxValue instead of
        // shrinking.
        if (d > _Bytes) {
            j = d;
        } else {
            j = uint.MaxValue;
        }
        d = j;
        uint e = (uint)@new(d);
        // A null block ends in _invalid_parameter_noinfo_noreturn, which does not return.
        if (e == 0u) {
            _invalid_parameter_noinfo_noreturn();
        }
        // Masking with 4294967264 clears the low five bits, which rounds down to a multiple of 32
        // after the 35 was added.
        void* i = (void*)(e + 35u & 4294967264u);
        *(int*)((nint)i - 4) = (int)e;
        return i;
    }
    /// <summary>
    /// Allocates _Count characters of 2 bytes, with the same size rules as the other array
    /// allocators. 2147483647 is the largest count whose byte size fits in a uint.
    /// </summary>
    internal static unsafe char* AllocateCharArray(std.wchar_allocator* self, uint _Count) {
        uint e = _Count << 1;
        uint j;
        if (2147483647u >= _Count) {
            j = e;
        } else {
            j = uint.MaxValue;
        }
        e = j;
        void* i;
        if (e >= 4096u) {
            i = AllocateAligned(e);
        } else if (e != 0u) {
            i = @new(e);
        } else {
            i = null;
        }
        return (char*)i;
    }
    internal static unsafe void DestroyNarrowStringBuffer(std.br._Bxty* self) {
    }
    /// <summary>
    /// An empty string has length 0, capacity 7 and a zero first character; the 16 inline bytes
    /// hold seven characters plus the terminator. Capacity 7 is what keeps GetStringData reading
    /// inline storage.
    /// </summary>
    internal static unsafe void InitializeEmptyString(std.wstring* self) {
        *(int*)((nint)self + 16) = 0;
        *(int*)((nint)self + 20) = 7;
        *(short*)self = 0;
    }
    /// <summary>
    /// Clears the vector's three pointers, then allocates room for _Newcapacity elements. The start
    /// and used end are set to the block start, and the storage end to start + 4 * capacity.
    /// Returns false for 0, leaving an empty vector; more than 1073741823 elements calls
    /// ThrowParamVectorTooLong.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReserveParamVector(std.NativeHandleTarget* self, uint _Newcapacity) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        // A zero capacity returns before any allocation, so the three pointers stay zero.
        if (_Newcapacity == 0u) {
            return false;
        }
        if (_Newcapacity > 1073741823u) {
            ThrowParamVectorTooLong();
        }
        // For example, capacity 5 gives a 20-byte block, with the used end at the start and the
        // storage end at start + 20.
        DataParamType* e = AllocateParamArray((std.param_allocator*)self, _Newcapacity);
        *(int*)self = (int)e;
        *(int*)((nint)self + 4) = (int)e;
        *(int*)((nint)self + 8) = (int)((int)_Newcapacity * 4 + (nint)e);
        return true;
    }
    /// <summary>
    /// Same sizing as AllocateStatusArray, for 4-byte DataParamType values.
    /// </summary>
    internal static unsafe DataParamType* AllocateParamArray(std.param_allocator* self, uint _Count) {
        uint e = _Count << 2;
        uint j;
        if (1073741823u >= _Count) {
            j = e;
        } else {
            j = uint.MaxValue;
        }
        e = j;
        void* i;
        if (e >= 4096u) {
            i = AllocateAligned(e);
        } else if (e != 0u) {
            i = @new(e);
        } else {
            i = null;
        }
        return (DataParamType*)i;
    }
    /// <summary>
    /// Fixed upper bound, the same for every string.
    /// </summary>
    internal static unsafe uint GetMaxVectorSize(std.narrow_string* self) {
        return 2147483647u;
    }
    internal static unsafe void* GetPointerFromIntPtr(System.IntPtr mem) {
        return mem.ToPointer();
    }
    /// <summary>
    /// Copies a managed uint array into a new parameter vector handle, one DataParamType per
    /// element. The caller owns the result and frees it with DestroyParamVector.
    /// </summary>
    internal static unsafe std.NativeHandleTarget* CreateParamArray(uint[] @params) {
        uint d;
        std.NativeHandleTarget* e = CreateParamVector((uint)@params.GetLength(0));
        d = 0u;
        // This test guards the do-while body, so an empty array gives an empty vector and no
        // writes.
        if (0u < as_unsigned(@params.GetLength(0))) {
            do {
                SetParamAt(e, d, as_DataParamType(@params[(int)d]));
                d = d + 1u;
            } while (d < as_unsigned(@params.GetLength(0)));
        }
        return e;
    }
    /// <summary>
    /// Address of element _Pos of a native parameter vector. _Pos at or beyond the element count,
    /// (used end - start) / 4, calls ThrowParamIndexOutOfRange: with 3 elements, _Pos 3 throws and
    /// _Pos 2 gives start + 8.
    /// </summary>
    internal static unsafe DataParamType* GetParamAt(std.NativeHandleTarget* self, uint _Pos) {
        int e = *(int*)self;
        if ((uint)(*(int*)((nint)self + 4) - e >> 2) <= _Pos) {
            ThrowParamIndexOutOfRange();
        }
        return (DataParamType*)((int)(_Pos * 4u) + e);
    }
    internal static unsafe void DestroyParamVectorStorage(std.NativeHandleTarget* self) {
        TidyParamVector(self);
    }
    internal static unsafe std.param_allocator* AsParamAllocator(std.param_allocator* self) {
        return self;
    }
    /// <summary>
    /// Zeroes both fields, then stores the head node from CreateTreeHead at offset 0.
    /// </summary>
    internal static unsafe std.di* InitializeTree(std.di* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)self = (int)CreateTreeHead((std.dt*)self);
        return self;
    }
    internal static unsafe void DestroyKindVector(std.kind_vector* self) {
        TidyKindVector(self);
    }
    /// <summary>
    /// Releases the handle at offset 4 only when it is nonzero; zero means there is nothing to
    /// release.
    /// </summary>
    internal static unsafe void ReleaseStringDestroyer(std.dm* self) {
        uint e = (uint)(*(int*)((nint)self + 4));
        if (e != 0u) {
            ReleaseDestroyerHandle(e);
        }
    }
    internal static unsafe std.dm* ConstructStringDestroyer(std.dm* self) {
        RunStringDestroyer((std.dn*)self);
        return self;
    }
    /// <summary>
    /// The evaluator pointer is the field at offset 4.
    /// </summary>
    internal static unsafe datatable.IParamEvaluator* GetParamEvaluator(std.da* self) {
        return (datatable.IParamEvaluator*)(*(int*)((nint)self + 4));
    }
    /// <summary>
    /// Empty vector: the start, used end and storage end are all zero.
    /// </summary>
    internal static unsafe std.NativeHandleTarget* InitializeParamVector(std.NativeHandleTarget* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// Element _Pos of a double vector, 8 bytes per element from the start pointer. The caller must
    /// keep _Pos below the element count.
    /// </summary>
    internal static unsafe double* GetDoubleAt(std.double_vector* self, uint _Pos) {
        return (double*)((int)(_Pos * 8u) + *(int*)self);
    }
    internal static unsafe double* GetDoubleAtConst(std.double_vector* self, uint _Pos) {
        return (double*)((int)(_Pos * 8u) + *(int*)self);
    }
    internal static unsafe void DestroyGidVector(std.gid_vector* self) {
        TidyGidVector(self);
    }
    /// <summary>
    /// Empty GID vector: all three pointers are zero.
    /// </summary>
    internal static unsafe std.gid_vector* InitializeGidVector(std.gid_vector* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// Frees the head node whose pointer is at offset 0.
    /// </summary>
    internal static unsafe void FreeTreeHead(std.dt* self) {
        FreeTreeNode((std.tree_node_allocator*)self, (std.tree_node*)(*(int*)self));
    }
    /// <summary>
    /// Frees every node of the subtree rooted at _Rootnode. A nonzero byte at offset 13 marks a
    /// sentinel node, where the walk stops. The right subtree at offset 8 is freed recursively; the
    /// walk then follows the left link at offset 0, freeing each node once its link has been read.
    /// </summary>
    internal static unsafe void EraseTreeNodes(std.tree* self, std.tree_node* _Rootnode) {
        std.tree_node* e = _Rootnode;
        // A walk that starts at a sentinel frees nothing.
        if (*(sbyte*)((nint)_Rootnode + 13) == 0) {
            do {
                EraseTreeNodes(self, (std.tree_node*)(*(int*)((nint)e + 8)));
                // The left link is read before the node is freed, because the node's memory is
                // gone afterwards.
                e = (std.tree_node*)(*(int*)e);
                FreeTreeNode((std.tree_node_allocator*)self, _Rootnode);
                _Rootnode = e;
            } while (*(sbyte*)((nint)e + 13) == 0);
        }
    }
    /// <summary>
    /// The element storage follows a 4-byte allocator field.
    /// </summary>
    internal static unsafe lic.kind.Type** GetKindStorage(std.dx* self) {
        return (lic.kind.Type**)((nint)self + 4);
    }
    internal static unsafe std.kind_allocator* GetKindAllocator(std.dx* self) {
        return (std.kind_allocator*)self;
    }
    internal static unsafe void DestroyKindRange(std.kind_vector* self, lic.kind.Type* _First, lic.kind.Type* _Last) {
    }
    /// <summary>
    /// Same as ReserveParamVector, for 4-byte GIDs, calling ThrowGidVectorTooLong above 1073741823
    /// elements.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReserveGidVector(std.gid_vector* self, uint _Newcapacity) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        if (_Newcapacity == 0u) {
            return false;
        }
        if (_Newcapacity > 1073741823u) {
            ThrowGidVectorTooLong();
        }
        GID* e = AllocateGidArray((std.gid_allocator*)self, _Newcapacity);
        *(int*)self = (int)e;
        *(int*)((nint)self + 4) = (int)e;
        *(int*)((nint)self + 8) = (int)((int)_Newcapacity * 4 + (nint)e);
        return true;
    }
    /// <summary>
    /// The node is the iterator's only field.
    /// </summary>
    internal static unsafe std.tree_iterator* ConstructTreeIterator(std.tree_iterator* self, std.tree_node* _Pnode, std.dr* _Plist) {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.tree_node* AllocateTreeNodes(std.tree_node_allocator* self, uint _Count) {
        uint e = _Count * 24u;
        uint j;
        if (178956970u >= _Count) {
            j = e;
        } else {
            j = uint.MaxValue;
        }
        e = j;
        void* i;
        if (e >= 4096u) {
            i = AllocateAligned(e);
        } else if (e != 0u) {
            i = @new(e);
        } else {
            i = null;
        }
        return (std.tree_node*)i;
    }
    /// <summary>
    /// Every tree node is a 24-byte block.
    /// </summary>
    internal static unsafe void FreeTreeNode(std.tree_node_allocator* _Al, std.tree_node* _Ptr) {
        delete((void*)_Ptr, 24u);
    }
    /// <summary>
    /// Finds the first node whose uint key, at offset 16, is not below *_Keyval, or the head node
    /// when every key is smaller. With keys 3, 5 and 8, key 5 finds the node holding 5, key 6 finds
    /// 8, and key 9 finds the head.
    /// </summary>
    internal static unsafe std.tree_node* FindLowerBound(std.tree* self, uint* _Keyval) {
        std.tree_node* e;
        std.tree_node* i = (std.tree_node*)(*(int*)self);
        // The head's field at offset 4 is the root. A sentinel root means an empty tree, and the
        // head is returned straight away.
        e = (std.tree_node*)(*(int*)((nint)i + 4));
        if (*(sbyte*)((nint)e + 13) == 0) {
            uint j = (uint)(*(int*)_Keyval);
            do {
                // A smaller key sends the search right. Otherwise the node is the best candidate
                // so far, and the search goes left looking for a smaller one.
                if ((uint)(*(int*)((nint)e + 16)) < j) {
                    e = (std.tree_node*)(*(int*)((nint)e + 8));
                } else {
                    i = e;
                    e = (std.tree_node*)(*(int*)e);
                }
            } while (*(sbyte*)((nint)e + 13) == 0);
        }
        return i;
    }
    /// <summary>
    /// Grows a kind vector only when _Newcapacity exceeds its current capacity in elements; a
    /// request that already fits changes nothing. A request above 1073741823 calls
    /// ThrowKindVectorTooLong.
    /// </summary>
    internal static unsafe void ReserveKindVector(std.kind_vector* self, uint _Newcapacity) {
        if (_Newcapacity > (uint)(*(int*)((nint)self + 8) - *(int*)self >> 2)) {
            if (_Newcapacity > 1073741823u) {
                ThrowKindVectorTooLong();
            }
            ReallocateKindVector(self, _Newcapacity);
        }
    }
    /// <summary>
    /// Empty kind vector: all three pointers are zero.
    /// </summary>
    internal static unsafe std.kind_vector* InitializeKindVector(std.kind_vector* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// The used end at offset 4 is the end iterator.
    /// </summary>
    internal static unsafe std.kind_iterator* GetKindVectorEnd(std.kind_vector* self, std.kind_iterator* result) {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }
    /// <summary>
    /// Same sizing as AllocateStatusArray, for 4-byte kind values.
    /// </summary>
    internal static unsafe lic.kind.Type* AllocateKindArray(std.kind_allocator* self, uint _Count) {
        uint e = _Count << 2;
        uint j;
        if (1073741823u >= _Count) {
            j = e;
        } else {
            j = uint.MaxValue;
        }
        e = j;
        void* i;
        if (e >= 4096u) {
            i = AllocateAligned(e);
        } else if (e != 0u) {
            i = @new(e);
        } else {
            i = null;
        }
        return (lic.kind.Type*)i;
    }
    internal static unsafe lic.kind.Type* UnwrapKindPointer(lic.kind.Type* _Arg) {
        return _Arg;
    }
    internal static unsafe lic.kind.Type* GetKindPointer(lic.kind.Type* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Number of 4-byte kind elements between two pointers: from address 100 to address 120 there
    /// are 5.
    /// </summary>
    internal static unsafe int CountKinds(lic.kind.Type* _First, lic.kind.Type* _Last) {
        return (int)((nint)_Last - (nint)_First >> 2);
    }
    internal static unsafe void OrphanKindRange(std.kind_vector* self, lic.kind.Type* first, lic.kind.Type* last) {
    }
    /// <summary>
    /// Same growth rule as CalculateStatusGrowth: capacity 8 with _Newsize 9 gives 12.
    /// </summary>
    internal static unsafe uint CalculateKindGrowth(std.kind_vector* self, uint _Newsize) {
        uint e = (uint)(*(int*)((nint)self + 8) - *(int*)self >> 2);
        uint i;
        uint j = e >> 1;
        if (e > 1073741823u - j) {
            return _Newsize;
        }
        i = j + e;
        uint m;
        if (i >= _Newsize) {
            m = i;
        } else {
            m = _Newsize;
        }
        return m;
    }
    /// <summary>
    /// Passes the vector itself as the allocator.
    /// </summary>
    internal static unsafe lic.kind.Type* MoveKinds(std.kind_vector* self, lic.kind.Type* _First, lic.kind.Type* _Last, lic.kind.Type* _Dest) {
        return MoveKindsUninitialized(_First, _Last, _Dest, (std.kind_allocator*)self);
    }
    internal static unsafe void FreeTreeNodeFromTree(std.dt* self, std.tree_node* _Pnode) {
        FreeTreeNode((std.tree_node_allocator*)self, _Pnode);
    }
    internal static unsafe void FreeNewTreeNode(std.tree* self, std.tree_node* _Newnode) {
        FreeTreeNode((std.tree_node_allocator*)self, _Newnode);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NativeCppEmpty* AssignEmpty(std.NativeCppEmpty* self, std.NativeCppEmpty* other) {
        return self;
    }
    /// <summary>
    /// Same sizing as AllocateStatusArray, for 4-byte GIDs.
    /// </summary>
    internal static unsafe GID* AllocateGidArray(std.gid_allocator* self, uint _Count) {
        uint e = _Count << 2;
        uint j;
        if (1073741823u >= _Count) {
            j = e;
        } else {
            j = uint.MaxValue;
        }
        e = j;
        void* i;
        if (e >= 4096u) {
            i = AllocateAligned(e);
        } else if (e != 0u) {
            i = @new(e);
        } else {
            i = null;
        }
        return (GID*)i;
    }
    internal static unsafe void DestroyTrivial(std.ef* self) {
    }
    /// <summary>
    /// The first id sits at offset 0, where SelectTable stores its first argument.
    /// </summary>
    internal static unsafe GID* GetFirstGid(tablecontext.ScopedAccess* self) {
        return (GID*)self;
    }
    /// <summary>
    /// The second id sits at offset 4.
    /// </summary>
    internal static unsafe GID* GetSecondGid(tablecontext.ScopedAccess* self) {
        return (GID*)((nint)self + 4);
    }
    /// <summary>
    /// The tables that Testing.AssociateTable registered, by table id.
    /// </summary>
    internal static readonly System.Collections.Generic.Dictionary<uint, nint> Tables = new System.Collections.Generic.Dictionary<uint, nint>();
    /// <summary>
    /// The table and the instance that SelectTable selected last; invalid ids before any selection.
    /// </summary>
    internal static readonly unsafe tablecontext.ScopedAccess* SelectedScope = NewScopedAccess();
    /// <summary>
    /// Allocates the 8-byte scope with both ids marked missing, so IsGidValid answers false for
    /// them until SelectTable runs.
    /// </summary>
    internal static unsafe tablecontext.ScopedAccess* NewScopedAccess() {
        tablecontext.ScopedAccess* scope = (tablecontext.ScopedAccess*)System.Runtime.InteropServices.NativeMemory.Alloc(8u);
        MissingGID(GetFirstGid(scope));
        MissingGID(GetSecondGid(scope));
        return scope;
    }
    /// <summary>
    /// Turns a value from CreateParamVector back into the managed array. Any other value fails
    /// inside GCHandle.FromIntPtr.
    /// </summary>
    internal static unsafe DataParamType[] GetParamVector(std.NativeHandleTarget* vector) {
        return (DataParamType[])System.Runtime.InteropServices.GCHandle.FromIntPtr((nint)vector).Target;
    }
    /// <summary>
    /// The evaluator registered under a table id, for a context's reads and writes.
    /// </summary>
    internal static unsafe datatable.ParamEvaluator GetContextTable(uint tableId) {
        void* table = GetTable(tableId);
        // An id that was never registered, or was removed by ReleaseTables or ReleaseEvaluator,
        // throws here instead of yielding null.
        if (table == null) {
            throw new System.InvalidOperationException("No table is associated with table id " + tableId);
        }
        return datatable.ParamEvaluator.Of(table);
    }
    /// <summary>
    /// A parameter of an instance, in the current step or the one before. The eCommon...Num
    /// parameters answer the instance id itself.
    /// </summary>
    internal static double GetContextParam(uint tableId, uint id, uint param, bool previousStep) {
        // These four answer without any table, so they work even when nothing is registered under
        // tableId.
        if (param == Ixtador.DataParamType.eCommonNodeNum.ID || param == Ixtador.DataParamType.eCommonGaussPointNum.ID || param == Ixtador.DataParamType.eCommonElemNum.ID || param == Ixtador.DataParamType.eCommonElemNodeNum.ID) {
            return id;
        }
        return GetContextTable(tableId).Get(id, as_DataParamType(param), previousStep);
    }
    internal static unsafe FnImpl* GetFnImplPointer(ref System.IntPtr mem) {
        return (FnImpl*)mem.ToPointer();
    }
    internal static unsafe ixtador.document.ISafeAccess* GetDocumentAccessPointer(ref System.IntPtr mem) {
        return (ixtador.document.ISafeAccess*)mem.ToPointer();
    }
    /// <summary>
    /// Hash of value, or 0 for null.
    /// </summary>
    internal static int GetSafeHashCode(object value) {
        int d;
        if (value != null) {
            d = value.GetHashCode();
        } else {
            d = 0;
        }
        return d;
    }
    /// <summary>
    /// Combines two hashes as (h(t) + 217) * 31 + h(u), without overflow checks. With hashes 1 and
    /// 2 this gives 218 * 31 + 2 = 6760, and swapping the arguments changes the result.
    /// </summary>
    internal static int CombineHashCodes<T, U>(T t, U u) {
        int d = GetSafeHashCode((object)t) + 217;
        return GetSafeHashCode((object)u) + d * 31;
    }
    internal static System.ValueType UnboxGid(ref object pSrc) {
        return (System.ValueType)pSrc;
    }
    internal static System.ValueType UnboxGgid(ref object pSrc) {
        return (System.ValueType)pSrc;
    }
    /// <summary>
    /// Allocates one block laid out as rows at offset 0, columns at 4, a data pointer at 8, and the
    /// row-major doubles from offset 16. A 2 by 3 matrix takes 2 * 3 * 8 + 16 = 64 bytes. If malloc
    /// returns null, no header is written and a zero IntPtr comes back, which callers must test
    /// for.
    /// </summary>
    internal static unsafe nint AllocateMatrixData(int nRow, int nCol) {
        ixtador.mngsrv.impl.MatrixData* d = (ixtador.mngsrv.impl.MatrixData*)malloc((uint)(nRow * nCol * 8 + 16));
        if (d != null) {
            *(int*)d = nRow;
            *(int*)((nint)d + 4) = nCol;
            *(nint*)((nint)d + 8) = (nint)d + 16;
        }
        nint e = new System.IntPtr((void*)d);
        return e;
    }
    /// <summary>
    /// Frees the block and zeroes mem, so a second call passes null to free, which does nothing.
    /// </summary>
    internal static unsafe void FreeMatrixData(ref nint mem) {
        free(mem.ToPointer());
        nint d = new System.IntPtr(0);
        mem = d;
    }
    /// <summary>
    /// Reads mem as the header that AllocateMatrixData wrote.
    /// </summary>
    internal static unsafe ixtador.mngsrv.impl.MatrixData* GetMatrixData(ref System.IntPtr mem) {
        return (ixtador.mngsrv.impl.MatrixData*)mem.ToPointer();
    }
    /// <summary>
    /// Address of element (i, j) in row-major order. An i or j at or beyond the row or column count
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    internal static unsafe double* GetMatrixElementPointer(ref System.IntPtr mem, int i, int j) {
        ixtador.mngsrv.impl.MatrixData* d = (ixtador.mngsrv.impl.MatrixData*)mem.ToPointer();
        if (i < *(int*)d) {
            int e = *(int*)((nint)d + 4);
            if (j < e) {
                // With 3 columns, element (1, 2) has index 1 * 3 + 2 = 5, which is 40 bytes from
                // the data start.
                return (double*)((e * i + j) * 8 + *(nint*)((nint)d + 8));
            }
        }
        throw new System.ArgumentOutOfRangeException();
    }
    /// <summary>
    /// Two matrices are equal when they have the same rows and columns and every element compares
    /// equal with ==. A NaN element makes the result false, and 0.0 equals -0.0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MatricesEqual(ref nint lhs_mem, ref nint rhs_mem) {
        ixtador.mngsrv.impl.MatrixData* rhs;
        ixtador.mngsrv.impl.MatrixData* lhs = GetMatrixData(ref lhs_mem);
        rhs = GetMatrixData(ref rhs_mem);
        // Different shapes answer false before any element is read, so 2 by 3 and 3 by 2 differ
        // even though both hold six values.
        if (*(int*)lhs == *(int*)rhs && *(int*)((nint)lhs + 4) == *(int*)((nint)rhs + 4)) {
            ixtador.mngsrv.impl.MatrixData* columns = (ixtador.mngsrv.impl.MatrixData*)((nint)GetMatrixData(ref lhs_mem) + 4);
            int count = *(int*)GetMatrixData(ref lhs_mem) * *(int*)columns;
            double* rhsFirst = (double*)(*(nint*)((nint)rhs + 8));
            double* lhsFirst = (double*)(*(nint*)((nint)lhs + 8));
            // The end pointer is count * 8 bytes past the first element.
            double* lhsLast = (double*)(count * 8 + (nint)lhsFirst);
            std.equal_to predicate = default;
            return RangeEqual(lhsFirst, lhsLast, rhsFirst, predicate);
        }
        return false;
    }
    /// <summary>
    /// Length of a matrix used as a vector: the column count for one row, the row count for one
    /// column, 1 for 1 by 1, and -1 for any other shape, such as 2 by 3.
    /// </summary>
    internal static unsafe int GetVectorLength(ref nint mem) {
        if (*(int*)GetMatrixData(ref mem) == 1) {
            return *(int*)((nint)GetMatrixData(ref mem) + 4);
        }
        if (*(int*)((nint)GetMatrixData(ref mem) + 4) == 1) {
            return *(int*)GetMatrixData(ref mem);
        }
        return -1;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool RangeEqual(double* _First1, double* _Last1, double* _First2, std.equal_to _Pred) {
        std.equal_to d = _Pred;
        return RangeEqualsSequence(_First1, _Last1, _First2, d);
    }
    /// <summary>
    /// Compares each double in [_First1, _Last1) with the one at the same position from _First2,
    /// stopping at the first difference. An empty range counts as equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool RangeEqualsSequence(double* _First1, double* _Last1, double* _First2, std.equal_to _Pred) {
        double* d = _First1;
        if ((nint)_First1 != (nint)_Last1) {
            // The byte distance between the two sequences is fixed, so one pointer can walk both.
            nint i = (nint)_First2 - (nint)_First1;
            do {
                if (!(*d == *(double*)(i + (nint)d))) {
                    return false;
                }
                d = (double*)((nint)d + 8);
            } while ((nint)d != (nint)_Last1);
        }
        return true;
    }
    internal static object as_Object<T>(T value) {
        return value;
    }
    /// <summary>
    /// Wraps the raw id in a managed Ixtador.GID and returns it boxed.
    /// </summary>
    internal static unsafe object as_Object(GID* gid) {
        Ixtador.GID d = new Ixtador.GID((uint)(*(int*)gid));
        return d;
    }
    /// <summary>
    /// Reads the container id at offset 0 and the object id at offset 4, the layout that
    /// ConstructGgid writes.
    /// </summary>
    internal static unsafe object as_Object(GGID* ggid) {
        Ixtador.GGID d = new Ixtador.GGID((uint)(*(int*)ggid), (uint)(*(int*)((nint)ggid + 4)));
        return (object)d;
    }
    /// <summary>
    /// Stores gid.Value in the native id and returns self.
    /// </summary>
    internal static unsafe GID* ToNativeGid(GID* self, Ixtador.GID gid) {
        ConstructGid(self, gid.Value);
        return self;
    }
    internal static unsafe oc.NativeContainerObject* GetIocPointer(ref System.IntPtr mem) {
        return (oc.NativeContainerObject*)mem.ToPointer();
    }
    internal static unsafe ixtador.document.ISafeAccess* GetSafeAccessPointer(ref System.IntPtr mem) {
        return (ixtador.document.ISafeAccess*)mem.ToPointer();
    }
    /// <summary>
    /// The project that the host has open.
    /// </summary>
    internal static unsafe ixtador.AnalysisContext* GetOpenAnalysis() {
        ixtador.AnalysisContext* context = GetAnalysisContext();
        if (context == null) {
            throw new System.InvalidOperationException("No analysis project is open");
        }
        return context;
    }
    /// <summary>
    /// Decodes a zero-terminated UTF-8 string. A null pointer gives null, which GetStringValue and
    /// GetGgid turn into an empty string.
    /// </summary>
    internal static unsafe string as_String(sbyte* value) {
        return System.Runtime.InteropServices.Marshal.PtrToStringUTF8((nint)value);
    }
    /// <summary>
    /// Copies value into the native string self, replacing its content. A null value throws
    /// NullReferenceException at value.Length.
    /// </summary>
    internal static unsafe std.wstring* ToNativeString(std.wstring* self, string value) {
        // GetStringBuffer has already set the length and terminator, so only the characters remain
        // to be copied.
        char* e = GetStringBuffer(self, (uint)value.Length);
        for (int i = 0; i < value.Length; i = i + 1) {
            e[i] = value[i];
        }
        return self;
    }
    /// <summary>
    /// The string's value, after which the native string is destroyed.
    /// </summary>
    internal static unsafe string TakeString(std.wstring* value) {
        // DestroyNotNull leaves value empty, so the native string can be used again.
        string d = as_String(value);
        DestroyNotNull((std.cr*)value);
        return d;
    }
    /// <summary>
    /// Replaces an object's value text; the host allocates it with the C runtime.
    /// </summary>
    internal static unsafe void SetValueText(oc.NativeContainerObject* self, string text) {
        // UTF-8 matches the decoding that as_String(sbyte*) uses for the value text, so the text
        // reads back unchanged.
        byte[] e = System.Text.Encoding.UTF8.GetBytes(text);
        // One extra byte holds the zero terminator.
        sbyte* i = (sbyte*)malloc((nuint)e.Length + 1u);
        System.Runtime.InteropServices.Marshal.Copy(e, 0, (nint)i, e.Length);
        i[e.Length] = 0;
        // The old text is freed only once the new copy is complete, and the new buffer is stored
        // right after.
        free(self->value);
        self->value = i;
    }
    /// <summary>
    /// Writes code 0 for success and 1 for failure, the convention IsStatusOk reads.
    /// </summary>
    internal static unsafe gtl.status* SetStatus(gtl.status* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ok) {
        *(int*)self = ok ? 0 : 1;
        return self;
    }
    /// <summary>
    /// Parses text as a decimal GID, stores the result in gid and returns status 0 or 1.
    /// </summary>
    internal static unsafe gtl.status* GetGidFromText(gtl.status* self, string text, GID* gid) {
        uint e;
        // NumberStyles.None allows digits only: 42 parses, while " 42", "+42" and "-1" fail,
        // leaving e at 0. 4294967295 parses, and it is the missing marker.
        bool ok = uint.TryParse(text, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out e);
        ConstructGid(gid, e);
        return SetStatus(self, ok);
    }
    /// <summary>
    /// The child that a view enumerator stands on.
    /// </summary>
    internal static unsafe oc.NativeContainerObject* GetViewEnumeratorObject(f.OCViewEnumeratorImpl* self) {
        // A position outside the children, before the first move or past the end, throws instead
        // of reading.
        if (self->position < 0 || self->position >= self->target->childCount) {
            throw new System.InvalidOperationException();
        }
        return self->target->children[self->position];
    }
    /// <summary>
    /// Casts to ValueType; a reference-type object throws InvalidCastException.
    /// </summary>
    internal static System.ValueType UnboxValue(ref object pSrc) {
        return (System.ValueType)pSrc;
    }
    /// <summary>
    /// Casts to string; any other type throws InvalidCastException.
    /// </summary>
    internal static string UnboxString(ref object pSrc) {
        return (string)pSrc;
    }
    /// <summary>
    /// Frees the 12-byte holder only when _Dealloc is true.
    /// </summary>
    internal static unsafe void DeleteWriteSessionGuardHolder(std.write_session_guard_holder* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 12u);
        }
    }
    internal static unsafe void* GetWriteSessionGuardPayload(std.write_session_guard_holder* self) {
        return (void*)((nint)self + 4);
    }
    /// <summary>
    /// The guard sits 4 bytes into the holder, after its first field.
    /// </summary>
    internal static unsafe void DestroyWriteSessionGuardHolder(std.write_session_guard_holder* self) {
        DestroyWriteSessionGuard((ixtador.mngsrv.impl.q.__l2.ej*)((nint)self + 4));
    }
    internal static long GetLongMinValue() {
        return long.MinValue;
    }
    internal static unsafe f.OCViewEnumeratorImpl* GetViewEnumeratorPointer(ref System.IntPtr mem) {
        return (f.OCViewEnumeratorImpl*)mem.ToPointer();
    }
    /// <summary>
    /// Frees the 12-byte holder only when _Dealloc is true.
    /// </summary>
    internal static unsafe void DeleteIterateFunctorHolder(std.iterate_functor_holder* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 12u);
        }
    }
    internal static unsafe void* GetIterateFunctorPayload(std.iterate_functor_holder* self) {
        return (void*)((nint)self + 4);
    }
    /// <summary>
    /// Frees the 8-byte holder only when _Dealloc is true.
    /// </summary>
    internal static unsafe void DeleteBuildIteratorV2Holder(std.build_iterator_v2_holder* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 8u);
        }
    }
    internal static unsafe void* GetBuildIteratorV2Payload(std.build_iterator_v2_holder* self) {
        return (void*)((nint)self + 4);
    }
    /// <summary>
    /// Frees the 12-byte holder only when _Dealloc is true.
    /// </summary>
    internal static unsafe void DeleteCleanupHolder(std.cleanup_holder* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 12u);
        }
    }
    internal static unsafe void* GetCleanupPayload(std.cleanup_holder* self) {
        return (void*)((nint)self + 4);
    }
    /// <summary>
    /// Frees the 8-byte holder only when _Dealloc is true.
    /// </summary>
    internal static unsafe void DeleteClearIteratorHolder(std.clear_iterator_holder* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 8u);
        }
    }
    internal static unsafe void* GetClearIteratorPayload(std.clear_iterator_holder* self) {
        return (void*)((nint)self + 4);
    }
    /// <summary>
    /// Frees the 20-byte holder only when _Dealloc is true.
    /// </summary>
    internal static unsafe void DeleteBuildIteratorHolder(std.build_iterator_holder* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            delete((void*)self, 20u);
        }
    }
    internal static unsafe void* GetBuildIteratorPayload(std.build_iterator_holder* self) {
        return (void*)((nint)self + 4);
    }
    /// <summary>
    /// Each Destroy...Holder method passes the payload, 4 bytes into the holder, to its matching
    /// Run function. The Delete...Holder methods only free the holder memory, so a holder needs
    /// both calls.
    /// </summary>
    internal static unsafe void DestroyBuildIteratorHolder(std.build_iterator_holder* self) {
        RunBuildIteratorFunctor((f.g.__l2.em*)((nint)self + 4));
    }
    internal static unsafe void DestroyClearIteratorHolder(std.clear_iterator_holder* self) {
        RunClearIteratorFunctor((f.h.__l2.en*)((nint)self + 4));
    }
    internal static unsafe void DestroyCleanupHolder(std.cleanup_holder* self) {
        RunCleanupFunctor((f.l.__l2.eo*)((nint)self + 4));
    }
    internal static unsafe void DestroyBuildIteratorV2Holder(std.build_iterator_v2_holder* self) {
        RunBuildIteratorFunctorV2((f.p.__l2.ep*)((nint)self + 4));
    }
    internal static unsafe void DestroyIterateFunctorHolder(std.iterate_functor_holder* self) {
        RunIterateFunctor((f.k.__l2.eq*)((nint)self + 4));
    }
    /// <summary>
    /// The native id of a table: the table id itself.
    /// </summary>
    internal static uint ToNativeTableId(uint tableId) {
        return tableId;
    }
    /// <summary>
    /// The result type of the rows of a table, by table id; Undefined for an invalid or unknown id.
    /// </summary>
    internal static unsafe Ixtador.ResultType GetResultType(GID* tableId) {
        // tableId points at a raw id.
        uint id = *(uint*)tableId;
        // The missing marker uint.MaxValue, or any id at or past the 8 entries, gives Undefined;
        // id 2 gives BeamGauss.
        if (!IsGidValid(tableId) || id >= (uint)TableResultTypes.Length) {
            return Ixtador.ResultType.Undefined;
        }
        return TableResultTypes[id];
    }
    /// <summary>
    /// Indexed by Ixtador.TableType.
    /// </summary>
    internal static readonly Ixtador.ResultType[] TableResultTypes = {
        Ixtador.ResultType.Nodes, Ixtador.ResultType.Gauss, Ixtador.ResultType.BeamGauss, Ixtador.ResultType.NodePair,
        Ixtador.ResultType.Cover, Ixtador.ResultType.History, Ixtador.ResultType.Time, Ixtador.ResultType.TimeStep
    };
    /// <summary>
    /// Reports a second failure raised while cleaning up after the first, keeping both exceptions.
    /// </summary>
    internal static void ThrowNestedLoadException(System.Exception innerException, System.Exception nestedException) {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }
    /// <summary>
    /// Wraps errorMessage in ModuleLoadException and throws it.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }
    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }
    /// <summary>
    /// The handler runs through ModuleUninitializer. RegisterForUnload passes OnAppDomainUnload
    /// here.
    /// </summary>
    internal static void RegisterUnloadHandler(System.EventHandler handler) {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    /// <summary>
    /// Builds a managed Guid from the native layout: a uint at offset 0, two ushorts at offsets 4
    /// and 6, and eight single bytes from 8 to 15.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Guid ToSystemGuid(_GUID* guid) {
        System.Guid d = new System.Guid((uint)(*(int*)guid), *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
        return d;
    }
    /// <summary>
    /// True only when __scrt_native_dllmain_reason is greater than 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code() {
        int d;
        if (__scrt_native_dllmain_reason > 1u) {
            d = 1;
        } else {
            d = 0;
        }
        return d != 0;
    }
    /// <summary>
    /// Always returns 0, without reading cookie.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe int KeepAliveCookie(void* cookie) {
        System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }
    /// <summary>
    /// True in two cases: per-process start-up exists but has not finished, or native start-up
    /// exists, did not run from the static constructor and is still in the uninitialized state.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ShouldRunManagedShutdown() {
        int d;
        // && binds tighter than ||, so each side of the || is tested as a complete group.
        if (HasPerProcessInitialization() && !InitializedPerProcess || HasNativeInitialization() && !InitializedNativeFromCctor && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized) {
            d = 1;
        } else {
            d = 0;
        }
        return (byte)d != 0;
    }
    /// <summary>
    /// Returns ShutdownComplete.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsShutdownComplete() {
        return ShutdownComplete;
    }
    /// <summary>
    /// With ExitRegistered at 0, OnAppDomainUnload stops running exit callbacks.
    /// </summary>
    internal static void ResetExitCounter() {
        ExitRegistered = 0;
    }
    internal static void ResetExitFlag() {
        ExitGuardFlag = 0;
    }
    internal static void ResetExitPending() {
        ExitPending = false;
    }
    internal static void ResetProgressQuaternarySlot() {
        ProgressQuaternarySlot = CrtImplementationDetails.Progress.NotStarted;
    }
    internal static void ResetProgressTertiarySlot() {
        ProgressTertiarySlot = CrtImplementationDetails.Progress.NotStarted;
    }
    internal static void ResetProgressMainSlot() {
        ProgressMainSlot = CrtImplementationDetails.Progress.NotStarted;
    }
    internal static void ResetProgressSecondarySlot() {
        ProgressSecondarySlot = CrtImplementationDetails.Progress.NotStarted;
    }
    /// <summary>
    /// The failure message is set before the step, so a failure inside InitializeDefaultAppDomain
    /// is reported with this text.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe void PrepareDefaultAppDomain(CrtImplementationDetails.LanguageSupport* self) {
        SetFailureMessage((StringRoot*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultAppDomain();
    }
    /// <summary>
    /// Sets the failure message for this stage, then registers OnAppDomainUnload to run on unload.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void RegisterForUnload(CrtImplementationDetails.LanguageSupport* self) {
        SetFailureMessage((StringRoot*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(new System.EventHandler(OnAppDomainUnload));
    }
    [System.Security.SecurityCritical]
    internal static void RunAppExitCallback() {
        _app_exit_callback();
    }
    /// <summary>
    /// Runs the exit callbacks, then clears the start-up flags. _cexit runs only when the native
    /// side was initialized, and the native state and flag are reset with it.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe int ExitCallback(void* cookie) {
        _exit_callback();
        InitializedPerProcess = false;
        if (InitializedNative) {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            InitializedNative = false;
        }
        InitializedNativeFromCctor = false;
        return 0;
    }
    /// <summary>
    /// Runs the application exit callbacks for a domain unload. The default domain is torn down as
    /// well when this was the last domain counted.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Security.SecurityCritical]
    internal static void OnAppDomainUnload(object sender, System.EventArgs args) {
        // ExitRegistered is tested first, so while no exit is registered the guard flag stays 0
        // and a later unload can still run.
        if (ExitRegistered != 0 && System.Threading.Interlocked.Exchange(ref ExitGuardFlag, 1) == 0) {
            // The count is decremented before the callbacks run, and only the call that brings it
            // to 0 uninitializes the default domain.
            bool d = System.Threading.Interlocked.Decrement(ref AppDomainCount) == 0;
            RunAppExitCallback();
            if (d) {
                UninitializeDefaultAppDomain();
            }
        }
    }
    /// <summary>
    /// After a load failure, gives back the domain count taken in InitializeLanguageSupport. An
    /// exception during this cleanup is combined with the original one by ThrowNestedLoadException.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void CleanupAfterFailure(CrtImplementationDetails.LanguageSupport* self, System.Exception innerException) {
        try {
            bool i = System.Threading.Interlocked.Decrement(ref AppDomainCount) == 0;
            RunAppExitCallback();
            if (i) {
                UninitializeDefaultAppDomain();
            }
        } catch (System.Exception e) {
            ThrowNestedLoadException(innerException, e);
        }
    }
    /// <summary>
    /// Gives the language support object its failure-message handle, which DestroyLanguageSupport
    /// frees.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* self) {
        AllocateFailureMessage((StringRoot*)self);
        return self;
    }
    [System.Security.SecurityCritical]
    internal static unsafe void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* self) {
        FreeFailureMessage((StringRoot*)self);
    }
    /// <summary>
    /// Starts the module's language support. On any exception it throws ModuleLoadException
    /// carrying the current failure message and the original exception.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* self) {
        bool e = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            // The default text, used when no later stage replaces it.
            SetFailureMessage((StringRoot*)self, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // A finally block is not cut short by a thread abort, so the increment and e = true
            // happen together or not at all.
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref AppDomainCount);
                e = true;
            }
            // PrepareDefaultAppDomain and RegisterForUnload each set their own message before
            // their step, and GetFailureMessage returns whichever text was set last.
            InitializeLanguageSupportCore(self);
        } catch (System.Exception i) {
            // Cleanup runs only after the domain count was raised, so a failure before the
            // increment does not decrement it.
            if (e) {
                CleanupAfterFailure(self, i);
            }
            // The original exception becomes the inner exception. If CleanupAfterFailure threw,
            // its nested exception propagates instead of this one.
            ThrowModuleLoadException(GetFailureMessage((StringRoot*)self), i);
        }
    }
    /// <summary>
    /// Reads the message text from the handle at offset 0, which must have come from
    /// AllocateFailureMessage.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe string GetFailureMessage(StringRoot* self) {
        nint handlePointer = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        return (string)handle.Target;
    }
    /// <summary>
    /// Replaces the message in the existing handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe StringRoot* SetFailureMessage(StringRoot* self, string message) {
        nint handlePointer = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Target = (object)message;
        return self;
    }
    /// <summary>
    /// Frees the message handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeFailureMessage(StringRoot* self) {
        nint handlePointer = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Creates the message handle with no text; SetFailureMessage fills it later.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe StringRoot* AllocateFailureMessage(StringRoot* self) {
        System.IntPtr handlePointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)self = (int)handlePointer;
        return self;
    }
    /// <summary>
    /// Returns the handle stored in ManagedHandleSlot, boxed, or null when the slot is empty.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe System.ValueType GetManagedHandleValue() {
        if (ManagedHandleSlot != null) {
            nint handlePointer = new System.IntPtr(ManagedHandleSlot);
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(handlePointer);
        }
        return null;
    }
    /// <summary>
    /// Empties the slot first, then stores value through AllocateManagedHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void SetManagedHandleValue(object value) {
        ManagedHandleSlot = null;
        AllocateManagedHandle(value);
    }
    /// <summary>
    /// True while a monitor object exists.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasMonitorObject() {
        return GetManagedHandleTarget() != null;
    }
    /// <summary>
    /// Enters one nesting level, creating the monitor object on the first entry; two calls leave
    /// ScopeDepth at 2.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterScope() {
        // A fresh object restarts the count at 0 before the increment below, so the first level is
        // 1.
        if (!HasMonitorObject()) {
            SetManagedHandleValue(new object());
            ScopeDepth = 0;
        }
        ScopeDepth = ScopeDepth + 1;
    }
    /// <summary>
    /// Leaves one level and frees the monitor object when the count reaches 0, so each EnterScope
    /// needs exactly one ExitScope.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ExitScope() {
        ScopeDepth = ScopeDepth - 1;
        if (ScopeDepth == 0) {
            FreeManagedHandle();
        }
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterMonitor() {
        System.Threading.Monitor.Enter(GetManagedHandleTarget());
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ExitMonitor() {
        System.Threading.Monitor.Exit(GetManagedHandleTarget());
    }
    /// <summary>
    /// Takes the lock only when a monitor object exists and reports whether it did. Call
    /// TryExitMonitor only after a true result.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterMonitor() {
        bool entered = false;
        if (HasMonitorObject()) {
            EnterMonitor();
            entered = true;
        }
        return entered;
    }
    /// <summary>
    /// Releases the lock only when a monitor object exists.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitMonitor() {
        bool exited = false;
        if (HasMonitorObject()) {
            ExitMonitor();
            exited = true;
        }
        return exited;
    }
    /// <summary>
    /// Opens a scope and reports whether a monitor object is there to guard the exit lists.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool BeginAtexitScope() {
        EnterScope();
        return HasMonitorObject();
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EndAtexitScope() {
        ExitScope();
    }
    /// <summary>
    /// Appends func to the exit list described by the size and the two encoded pointers, growing
    /// the block when it is full. The list is changed only while the monitor is held, and its ends
    /// are stored encoded again afterwards. Returns 0 when func was stored, and -1 for a null func,
    /// a missing monitor object or a failed allocation.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e) {
        delegate*<void> registered = null;
        if (func == null) {
            return -1;
        }
        if (TryEnterMonitor()) {
            try {
                try {
                    // Both ends are stored encoded, so they are decoded before any arithmetic.
                    delegate*<void>* begin = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
                    delegate*<void>* end = (delegate*<void>*)DecodePointer(*__ponexitend_e);
                    // Bytes in use. Each entry takes 4, so 12 bytes means three functions.
                    int usedBytes = (int)((nint)end - (nint)begin);
                    // Grows once the entries in use reach the capacity: with capacity 32 and 32
                    // entries, 31 < 32 holds.
                    if (*__pexit_list_size - 1u < (uint)(usedBytes >> 2)) {
                        try {
                            // The block holds 4 bytes per entry, the same step the end pointer
                            // advances by.
                            uint currentBytes = *__pexit_list_size * 4u;
                            // Grows by the current size, at most 2048 bytes: 128 bytes become 256,
                            // and a 4096-byte block becomes 6144.
                            uint growBytes = currentBytes < 2048u ? currentBytes : 2048u;
                            System.IntPtr grown = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr((void*)begin), new System.IntPtr((int)(currentBytes + growBytes)));
                            end = (delegate*<void>*)((nint)grown.ToPointer() + usedBytes);
                            begin = (delegate*<void>*)grown.ToPointer();
                            uint size = *__pexit_list_size;
                            // The matching growth in entries is at most 512, so 32 becomes 64.
                            uint growEntries = 512u < size ? 512u : size;
                            *__pexit_list_size = size + growEntries;
                        } catch (System.OutOfMemoryException) {
                            // If the larger growth fails, a smaller step of 16 bytes (four
                            // entries) is tried. A second failure reaches the outer catch, and the
                            // call returns -1.
                            System.IntPtr grown = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr((void*)begin), new System.IntPtr((int)(*__pexit_list_size * 4u + 16u)));
                            // The end keeps its offset from the old start inside the moved block.
                            end = (delegate*<void>*)((nint)grown.ToPointer() - (nint)begin + (nint)end);
                            begin = (delegate*<void>*)grown.ToPointer();
                            *__pexit_list_size = *__pexit_list_size + 4u;
                        }
                    }
                    *end = func;
                    // Advances past the new entry.
                    end = (delegate*<void>*)((nint)end + 4);
                    registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer((void*)begin);
                    *__ponexitend_e = (delegate*<void>*)EncodePointer((void*)end);
                } catch (System.OutOfMemoryException) {
                }
            } finally {
                TryExitMonitor();
            }
            // registered is set only after func was written, so an allocation failure returns -1.
            if (registered != null) {
                return 0;
            }
        }
        // Also reached when no monitor object exists, in which case the list is not touched.
        return -1;
    }
    /// <summary>
    /// Creates an empty module-wide exit list of 128 bytes, 32 entries, with both ends equal.
    /// Returns 1 only when a monitor object exists; otherwise it returns 0 and allocates nothing.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe int _initatexit_m() {
        int result = 0;
        if (BeginAtexitScope()) {
            System.IntPtr list = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)EncodePointer(list.ToPointer());
            __onexitend_m = __onexitbegin_m;
            // Capacity in entries: 128 / 4.
            __exit_list_size = 32u;
            result = 1;
        }
        return result;
    }
    /// <summary>
    /// Per-domain twin of _initatexit_m, except that it always returns 1, even when no list was
    /// created.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain() {
        if (BeginAtexitScope()) {
            System.IntPtr list = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(list.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }
    /// <summary>
    /// Handle of the module that contains CrtImplementationDetails.ThisModule.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }
    /// <summary>
    /// Treats the pointer value as a metadata method token in this module and returns the native
    /// entry point of the method it names.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken) {
        System.ModuleHandle module = GetThisModuleHandle();
        // Only the low 32 bits of the value become the token.
        System.RuntimeMethodHandle method = module.ResolveMethodHandle((int)(void*)methodToken);
        System.IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
}
