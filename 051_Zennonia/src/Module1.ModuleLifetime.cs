internal partial class Module1
{

    /// <summary>
    /// Passes the handler to the module uninitializer's AddHandler; RegisterUnloadEvents uses it to
    /// subscribe OnUnloadEvent.
    /// </summary>
    internal unsafe static void RegisterUnloadHandler(global::System.EventHandler handler)
    {
        global::b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Builds a System.Guid from a 16-byte native GUID: a 32-bit field at offset 0, 16-bit fields
    /// at offsets 4 and 6, and single bytes at offsets 8 through 15.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal unsafe static global::System.Guid GuidFromNative(global::_GUID* guid)
    {
        global::System.Guid result;
        result = new global::System.Guid((uint)(*(int*)guid), *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
        return result;
    }

    /// <summary>
    /// Ignores its cookie and returns 0 on every call.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal unsafe static int KeepAliveCallback(void* cookie)
    {
        global::System.GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Since &amp;&amp; binds tighter than ||, this is true when ccb() holds and anc is false, or
    /// when ccc() holds, anf is false and the native startup state is still uninitialized;
    /// OnProcessExit clears both flags.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStartupPending()
    {
        bool pending;
        if (ccb() && !anc || ccc() && !anf && __native_startup_state == __enative_startup_state.__uninitialized)
        {
            pending = true;
        }
        else
        {
            pending = false;
        }
        return pending;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInitialized()
    {
        return ane;
    }

    /// <summary>
    /// RetryCount gates OnUnloadEvent; once it is 0, unload events do nothing.
    /// </summary>
    internal static void ClearGateFlag()
    {
        RetryCount = 0;
    }

    internal static void ClearExitLatch()
    {
        PendingCount = 0;
    }

    internal static void ClearPendingFlag()
    {
        IsActive = false;
    }

    /// <summary>
    /// This and the next three methods each put one Progress.State field back to its default value.
    /// </summary>
    internal static void ResetPrimaryProgress()
    {
        NextState = default(global::b.Progress.State);
    }

    internal static void ResetSecondaryProgress()
    {
        PreviousState = default(global::b.Progress.State);
    }

    internal static void ResetTertiaryProgress()
    {
        FinalState = default(global::b.Progress.State);
    }

    internal static void ResetQuaternaryProgress()
    {
        CurrentState = default(global::b.Progress.State);
    }

    /// <summary>
    /// Stores the message as the target of the support object's handle, then calls ccf; the slot
    /// must already hold a handle from InitNativeHandle.
    /// </summary>
    [global::System.Security.SecurityCritical]
    internal unsafe static void ReportAppDomainLoadFailure(global::b.LanguageSupport* support)
    {
        SetHandleTarget((NativeSlot*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ccf();
    }

    /// <summary>
    /// Records this stage's message before subscribing OnUnloadEvent, so text read back later with
    /// GetHandleTarget names the latest stage reached.
    /// </summary>
    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void RegisterUnloadEvents(global::b.LanguageSupport* support)
    {
        SetHandleTarget((NativeSlot*)support, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(new global::System.EventHandler(OnUnloadEvent));
    }

    [global::System.Security.SecurityCritical]
    internal unsafe static void InvokeAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback and clears anc; only when ano is set does it call _cexit, return the
    /// native startup state to uninitialized and clear ano. anf is cleared in every case and the
    /// result is always 0.
    /// </summary>
    [global::System.Security.SecurityCritical]
    internal unsafe static int OnProcessExit(void* cookie)
    {
        _exit_callback();
        anc = false;
        if (ano)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            ano = false;
        }
        anf = false;
        return 0;
    }

    /// <summary>
    /// Acts only when RetryCount is nonzero, and Interlocked.Exchange lets through just the first
    /// caller that finds PendingCount at 0, so the body runs once until ClearExitLatch reopens it.
    /// It drops one count from ang, runs the app exit callback, and calls ccw only when that
    /// decrement hit zero: ang 1 becomes 0 and ccw runs; ang 2 becomes 1 and ccw is skipped.
    /// </summary>
    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [global::System.Security.SecurityCritical]
    internal static void OnUnloadEvent(object source, global::System.EventArgs arguments)
    {
        if (RetryCount != 0 && global::System.Threading.Interlocked.Exchange(ref PendingCount, 1) == 0)
        {
            bool lastReference = global::System.Threading.Interlocked.Decrement(ref ang) == 0;
            InvokeAppExitCallback();
            if (lastReference)
            {
                ccw();
            }
        }
    }

    /// <summary>
    /// Undoes the reference ExecuteNativeLoad took, with the same decrement, callback and
    /// last-reference ccw step as OnUnloadEvent but no latch; an exception during that cleanup goes
    /// to cbu together with the original failure instead of escaping.
    /// </summary>
    [global::System.Security.SecurityCritical]
    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void ExitAfterFailure(global::b.LanguageSupport* support, global::System.Exception innerException)
    {
        try
        {
            bool lastReference = global::System.Threading.Interlocked.Decrement(ref ang) == 0;
            InvokeAppExitCallback();
            if (lastReference)
            {
                ccw();
            }
        }
        catch (global::System.Exception exception)
        {
            cbu(innerException, exception);
        }
    }

    /// <summary>
    /// Allocates a GCHandle into the support object's first slot and returns the same pointer;
    /// FreeNativeHandle releases it again.
    /// </summary>
    [global::System.Security.SecurityCritical]
    internal unsafe static global::b.LanguageSupport* InitNativeHandle(global::b.LanguageSupport* support)
    {
        AllocGcHandle((NativeSlot*)support);
        return support;
    }

    [global::System.Security.SecurityCritical]
    internal unsafe static void FreeNativeHandle(global::b.LanguageSupport* support)
    {
        FreeGcHandle((NativeSlot*)support);
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Runtime.ConstrainedExecution.ReliabilityContract(global::System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, global::System.Runtime.ConstrainedExecution.Cer.Success)]
    [global::System.Security.SecurityCritical]
    internal unsafe static void ExecuteNativeLoad(global::b.LanguageSupport* support)
    {
        bool referenceTaken = false;
        global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetHandleTarget((NativeSlot*)support, "The C++ module failed to load.\n");
            // The increment sits in the finally of an empty try inside a constrained region, where
            // a thread abort cannot split it from setting referenceTaken, so the catch never
            // undoes a reference that was not taken.
            global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                global::System.Threading.Interlocked.Increment(ref ang);
                referenceTaken = true;
            }
            cct(support);
        }
        catch (global::System.Exception exception)
        {
            if (referenceTaken)
            {
                ExitAfterFailure(support, exception);
            }
            cbv(GetHandleTarget((NativeSlot*)support), exception);
        }
    }

    /// <summary>
    /// Allocates a GCHandle with no target and stores its value as a 32-bit int in the slot's first
    /// four bytes, the form the other handle helpers read back.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeSlot* AllocGcHandle(NativeSlot* slot)
    {
        global::System.IntPtr handlePointer;
        handlePointer = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(int*)slot = (int)handlePointer.ToPointer();
        return slot;
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeGcHandle(NativeSlot* slot)
    {
        global::System.IntPtr handlePointer;
        handlePointer = new global::System.IntPtr(*(int*)slot);
        global::System.Runtime.InteropServices.GCHandle handle;
        handle = (global::System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Free();
        *(int*)slot = 0;
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeSlot* SetHandleTarget(NativeSlot* slot, string text)
    {
        global::System.IntPtr handlePointer;
        handlePointer = new global::System.IntPtr(*(int*)slot);
        global::System.Runtime.InteropServices.GCHandle handle;
        handle = (global::System.Runtime.InteropServices.GCHandle)handlePointer;
        handle.Target = (object)text;
        return slot;
    }

    [global::System.Security.SecuritySafeCritical]
    internal unsafe static string GetHandleTarget(NativeSlot* slot)
    {
        global::System.IntPtr handlePointer;
        handlePointer = new global::System.IntPtr(*(int*)slot);
        global::System.Runtime.InteropServices.GCHandle handle;
        handle = (global::System.Runtime.InteropServices.GCHandle)handlePointer;
        return (string)handle.Target;
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal unsafe static global::System.ValueType GetSavedValue()
    {
        if (StateHandle != null)
        {
            global::System.IntPtr handlePointer;
            handlePointer = new global::System.IntPtr(StateHandle);
            return (global::System.ValueType)global::System.Runtime.InteropServices.GCHandle.FromIntPtr(handlePointer);
        }
        return null;
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void SetSavedValue(object value)
    {
        StateHandle = null;
        cdj(value);
    }

    [global::System.Security.SecuritySafeCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasHandleTarget()
    {
        bool hasTarget;
        if (cdk() == null)
        {
            hasTarget = false;
        }
        else
        {
            hasTarget = true;
        }
        return hasTarget;
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void EnterRefCount()
    {
        if (!HasHandleTarget())
        {
            SetSavedValue(new object());
            ErrorCode = 0;
        }
        ErrorCode = ErrorCode + 1;
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void ExitRefCount()
    {
        ErrorCode = ErrorCode - 1;
        if (ErrorCode == 0)
        {
            cdl();
        }
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static void EnterMonitor()
    {
        global::System.Threading.Monitor.Enter(cdk());
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void ExitMonitor()
    {
        global::System.Threading.Monitor.Exit(cdk());
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterMonitor()
    {
        bool entered;
        entered = false;
        if (HasHandleTarget())
        {
            EnterMonitor();
            entered = true;
        }
        return entered;
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitMonitor()
    {
        bool exited;
        exited = false;
        if (HasHandleTarget())
        {
            ExitMonitor();
            exited = true;
        }
        return exited;
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryAcquireReference()
    {
        EnterRefCount();
        return HasHandleTarget();
    }

    [global::System.Security.SecurityCritical]
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseReference()
    {
        ExitRefCount();
    }

    /// <summary>
    /// Appends func, under the monitor, to an exit list the caller holds as a capacity in four-byte
    /// entries plus encoded begin and end pointers, all updated in place. Returns 0 when func was
    /// stored, and -1 for a null func, when the monitor cannot be taken, or when even the fallback
    /// allocation fails.
    /// </summary>
    [global::System.Security.SecurityCritical]
    internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        delegate*<void> registered = null;
        if (func == null)
        {
            return -1;
        }
        if (TryEnterMonitor())
        {
            try
            {
                try
                {
                    // The stored pointers are encoded, so they are decoded for the arithmetic here
                    // and re-encoded when written back below.
                    delegate*<void>* beginOfList = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
                    delegate*<void>* endOfList = (delegate*<void>*)DecodePointer(*__ponexitend_e);
                    int usedBytes = (int)((nint)endOfList - (nint)beginOfList);
                    // Grows when the used entries reach capacity: capacity 32 with 128 used bytes
                    // gives 31 < 32.
                    if (*__pexit_list_size - 1 < ((uint)usedBytes >> 2))
                    {
                        try
                        {
                            uint currentBytes = *__pexit_list_size * 4;
                            uint growBytes;
                            // The block grows by its current byte size capped at 2048, and the
                            // capacity by its count capped at 512, the same amount in four-byte
                            // entries: 32 entries become 64 (256 bytes), and 600 become 1112.
                            if (currentBytes < 2048u)
                            {
                                growBytes = currentBytes;
                            }
                            else
                            {
                                growBytes = 2048u;
                            }
                            global::System.IntPtr newList = global::System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new global::System.IntPtr(beginOfList), new global::System.IntPtr((int)(currentBytes + growBytes)));
                            endOfList = (delegate*<void>*)((nint)newList.ToPointer() + usedBytes);
                            beginOfList = (delegate*<void>*)newList.ToPointer();
                            uint currentCount = *__pexit_list_size;
                            uint growCount;
                            if (512u < currentCount)
                            {
                                growCount = 512u;
                            }
                            else
                            {
                                growCount = currentCount;
                            }
                            *__pexit_list_size = currentCount + growCount;
                        }
                        catch (global::System.OutOfMemoryException)
                        {
                            // If that block cannot be had, retries with room for just four more
                            // entries: capacity 32 becomes a 144-byte block holding 36.
                            global::System.IntPtr newList = global::System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new global::System.IntPtr(beginOfList), new global::System.IntPtr((int)(*__pexit_list_size * 4 + 16)));
                            endOfList = (delegate*<void>*)((nint)newList.ToPointer() - (nint)beginOfList + (nint)endOfList);
                            beginOfList = (delegate*<void>*)newList.ToPointer();
                            *__pexit_list_size = *__pexit_list_size + 4;
                        }
                    }
                    *endOfList = func;
                    endOfList++;
                    // Set only after the entry is stored; if an OutOfMemoryException escapes the
                    // growth above, the empty catch below leaves it null, the list pointers are
                    // not written back, and -1 is returned.
                    registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer(beginOfList);
                    *__ponexitend_e = (delegate*<void>*)EncodePointer(endOfList);
                }
                catch (global::System.OutOfMemoryException)
                {
                }
            }
            finally
            {
                TryExitMonitor();
            }
            if (registered != null)
            {
                return 0;
            }
        }
        return -1;
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal unsafe static int _initatexit_m()
    {
        int retVal = 0;
        if (TryAcquireReference())
        {
            global::System.IntPtr block = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            ant = (delegate*<void>*)EncodePointer(block.ToPointer());
            anu = ant;
            ans = 32u;
            retVal = 1;
        }

        return retVal;
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal unsafe static int _initatexit_app_domain()
    {
        if (TryAcquireReference())
        {
            global::System.IntPtr block = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }

        return 1;
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    internal static global::System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(global::b.ThisModule).Module.ModuleHandle;
    }

    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        global::System.IntPtr functionPointer;
        global::System.RuntimeMethodHandle methodHandle;
        global::System.ModuleHandle moduleHandle;
        moduleHandle = GetThisModuleHandle();
        methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
