/*
 * Declares the native functions and fixed-address globals that the program's managed code calls or
 * shares with native code. The imports cover the C runtime and C++ exception helpers, Windows
 * kernel, user and BSTR string functions, and the FlowSshC SSH client's C interface. There are no
 * method bodies: every method is extern, and every field is a static pinned in place by
 * FixedAddressValueType. FlowSshC use follows a create, configure and release pattern.
 * FlowSshC_Client_Create yields the handle that the Client setters and channel creators take, and
 * each object kind has its own Release import. Strings cross the boundary as UTF-16 char* or
 * narrow sbyte*, which WideCharToMultiByte and MultiByteToWideChar convert between.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Returns the encoded form of a null pointer, so a slot holding an encoded value can be
    /// compared with it to mean empty without decoding. The ReliabilityContract lets a constrained
    /// execution region call it and promises it will not corrupt state.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="_encoded_null")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* _encoded_null();

    /// <summary>
    /// Undoes EncodePointer within the same process: encoding a pointer and then decoding it gives
    /// the original back. A value that was never encoded decodes to an unrelated address. With no
    /// CallingConvention given, DllImport uses the platform default, which matches kernel32.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint="DecodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* DecodePointer(void* Ptr);

    /// <summary>
    /// Mixes the pointer with a per-process secret. The stored result is not a usable address until
    /// DecodePointer reverses it.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint="EncodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public static unsafe extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// FixedAddressValueType keeps this static at one address for the life of the app domain, so
    /// native code may hold a pointer to it. The same holds for every field below.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    
    /// <summary>
    /// The type delegate*&lt;void&gt;* is a pointer into an array of parameterless void function
    /// pointers. With __onexitend_app_domain it bounds a range, and end minus begin gives the
    /// number of slots. If the slots hold EncodePointer results, each must pass through
    /// DecodePointer before it is invoked.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    
    /// <summary>
    /// End bound of the range that starts at __onexitbegin_app_domain. Moving one bound without the
    /// other changes which slots fall inside the range.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    
    /// <summary>
    /// ThisCall passes p0 as the object the member function runs on. SetLastError makes the runtime
    /// capture the Win32 last error right after the call, for Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.ThisCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyLocaleFacet(std.locale.facet* p0);
    
    /// <summary>
    /// Untyped native pointer kept at a fixed address, so native code can read or replace it in
    /// place.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* StateHandle;
    
    /// <summary>
    /// Takes a 32-bit unsigned count and returns an untyped pointer. A size computed as long must
    /// be range-checked before it is narrowed to uint, or it wraps to a smaller request.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateMemory(uint p0);
    
    /// <summary>
    /// Fixed-address int, so its address can be handed to native code that writes into it.
    /// </summary>
    [FixedAddressValueType]
    internal static int ErrorCode;
    
    /// <summary>
    /// Takes nothing and returns an int.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();
    
    /// <summary>
    /// Takes one untyped pointer and returns an int result.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);
    
    /// <summary>
    /// StdCall import taking the thrown object in p0 and its _s__ThrowInfo in p1. It raises a
    /// structured exception and does not return to the caller normally.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    
    /// <summary>
    /// Takes the same kind of untyped pointer as __CxxRegisterExceptionObject, plus an int.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
    
    /// <summary>
    /// Scalar C++ delete, which does nothing for a null pointer. Memory must come from the matching
    /// allocation form, or the heap state is undefined.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);
    
    /// <summary>
    /// Four arguments, three of them untyped pointers, and an int result.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    
    /// <summary>
    /// CurrentState, PreviousState, NextState and FinalState are the four fields of type
    /// b.Progress.State here. Being fixed-address, each can be referenced from native code by
    /// pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State CurrentState;
    
    /// <summary>
    /// A managed bool occupies one byte. Native code reading it through a pointer must read one
    /// byte, not a four-byte Win32 BOOL.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsActive;
    
    [FixedAddressValueType]
    internal static b.Progress.State PreviousState;
    
    /// <summary>
    /// Because this int never moves, its address can be passed to the int* parameter of
    /// InterlockedIncrement, InterlockedDecrement or InterlockedCompareExchange.
    /// </summary>
    [FixedAddressValueType]
    internal static int RetryCount;
    
    [FixedAddressValueType]
    internal static b.Progress.State NextState;
    
    [FixedAddressValueType]
    internal static b.Progress.State FinalState;
    
    /// <summary>
    /// Takes one untyped pointer and returns nothing.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseMemory(void* p0);
    
    /// <summary>
    /// Fixed-address int, usable as the target of the Interlocked imports, like RetryCount.
    /// </summary>
    [FixedAddressValueType]
    internal static int PendingCount;
    
    /// <summary>
    /// Takes two untyped pointers and returns an int.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
    
    /// <summary>
    /// Copies p2 bytes from p1 to p0 and returns p0. Unlike memcpy it stays correct when the
    /// regions overlap. For example, moving bytes 0..9 to offset 2 of the same buffer keeps the
    /// original sequence.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);
    
    /// <summary>
    /// Cdecl import taking two untyped pointers. The caller cleans the stack, as with every Cdecl
    /// import here.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);
    
    /// <summary>
    /// sbyte* marks a narrow, byte-per-unit string pointer, unlike the UTF-16 char* used by
    /// FlowSshC.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyNarrowString(sbyte* p0);
    
    /// <summary>
    /// Takes the same narrow string pointer type as DestroyNarrowString.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeNarrowString(sbyte* p0);
    
    /// <summary>
    /// ThisCall: p0 is the object acted on and p1 the other operand. The call returns a
    /// std.exception pointer.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.ThisCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* AssignException(std.exception* p0, std.exception* p1);
    
    /// <summary>
    /// p1 is a pointer to a narrow string pointer, so the callee reads the string address through
    /// one extra level.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.ThisCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* AssignExceptionMessage(std.exception* p0, sbyte** p1);
    
    /// <summary>
    /// ThisCall with only the object pointer, and no return value.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.ThisCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyException(std.exception* p0);
    
    /// <summary>
    /// ThisCall on a std._Container_base0 object passed as p0.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.ThisCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyContainerBase(std._Container_base0* p0);
    
    /// <summary>
    /// Returns the _FlowSshC_Version struct by value, so there is no native pointer to release
    /// afterwards.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern _FlowSshC_Version FlowSshC_GetVersion();
    
    /// <summary>
    /// The port travels as a uint on the client handle from FlowSshC_Client_Create.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetPort(_FlowSshC_Client* p0, uint p1);
    
    /// <summary>
    /// In C#, char* points to 16-bit units. The string must be UTF-16 and null-terminated, for
    /// example from a fixed string or Marshal.StringToHGlobalUni.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_SetActCode(char* p0);
    
    /// <summary>
    /// Takes no arguments and acts on the library as a whole rather than on one client handle.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void FlowSshC_Shutdown();
    
    /// <summary>
    /// Atomically adds one and returns the new value: if *p0 is 4, it stores 5 and returns 5. The
    /// target must be 32-bit aligned.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InterlockedIncrement(int* p0);
    
    /// <summary>
    /// Declared without DllImport: MethodImplOptions.Unmanaged marks the body as native code, and
    /// PreserveSig keeps the signature as written. The std.nothrow_t form reports failure by
    /// returning null instead of throwing, so callers must test for null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateMemoryNoThrow(uint p0, std.nothrow_t* p1);
    
    /// <summary>
    /// Returns the id of the calling process. Ids are reused after a process ends, so an id alone
    /// does not identify a process over time.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetCurrentProcessId();
    
    /// <summary>
    /// Returns nonzero on success and zero on failure, with the error captured through
    /// SetLastError. Each handle must be closed once, and closing it again acts on whatever reused
    /// that value.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CloseHandle(void* p0);
    
    /// <summary>
    /// p1 is the destination capacity in characters, including the terminator, so copying "abc"
    /// needs p1 of at least 4. Zero means success, and a nonzero errno value means nothing usable
    /// was copied.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int wcscpy_s(char* p0, uint p1, char* p2);
    
    /// <summary>
    /// Sends a null-terminated narrow string to an attached debugger. Without a debugger the call
    /// has no visible effect.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OutputDebugStringA(sbyte* p0);
    
    /// <summary>
    /// Returns the calling thread's id. It matters for critical sections, where only the owning
    /// thread may leave.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetCurrentThreadId();
    
    /// <summary>
    /// Releases resources of a section set up by InitializeCriticalSection. No thread may own or
    /// wait on it at that point, and it cannot be entered afterwards.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    
    /// <summary>
    /// Frees a BSTR such as one from SysAllocStringByteLen, and does nothing for null. p0 points at
    /// the data, and the length prefix sits just before it.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SysFreeString(char* p0);
    
    /// <summary>
    /// A null p0 means the current process's executable. p2 is the buffer size in narrow
    /// characters. The return is the length copied without the terminator; a return equal to p2
    /// means truncation, so a 300-character path in a 260-character buffer returns 260.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);
    
    /// <summary>
    /// Reads the BSTR length prefix in bytes, not characters: a BSTR holding "abc" as UTF-16 gives
    /// 6, and null gives 0.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SysStringByteLen(char* p0);
    
    /// <summary>
    /// Returns the window station of the calling process. The caller does not close this handle.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWINSTA__* GetProcessWindowStation();
    
    /// <summary>
    /// Blocks until the calling thread owns the section. The owner may enter again, and every Enter
    /// needs a matching LeaveCriticalSection.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);
    
    /// <summary>
    /// Nothrow delete overload. It pairs with memory from the nothrow allocation form and is
    /// declared as native code without DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, std.nothrow_t* p1);
    
    /// <summary>
    /// The standard device ids are small negative values carried as uint; for example,
    /// STD_OUTPUT_HANDLE is -11, which is 0xFFFFFFF5. The result is INVALID_HANDLE_VALUE on failure
    /// and null when no handle is attached.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetStdHandle(uint p0);
    
    /// <summary>
    /// Wide form of GetModuleFileNameA: p2 counts UTF-16 characters, not bytes, and truncation
    /// shows the same way.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);
    
    /// <summary>
    /// p0 is the owner window (null for none), p1 the text, p2 the caption and p3 the style flags.
    /// It returns the id of the button pressed, or zero on failure.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MessageBoxA(WindowHandle* p0, sbyte* p1, sbyte* p2, uint p3);
    
    /// <summary>
    /// Must be called by the owning thread, once for each successful EnterCriticalSection. Only
    /// after the last call can another thread enter.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);
    
    /// <summary>
    /// Two-pass use: call first with p5 zero to learn the byte count needed, allocate, then
    /// convert. With p3 set to -1 the input is null-terminated and the count includes the
    /// terminator, so "abc" in a single-byte code page needs 4. Zero means failure.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);
    
    /// <summary>
    /// Must run before any Enter, Leave or Delete on the same struct. The struct must not move
    /// while in use, so it needs fixed or native storage.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);
    
    /// <summary>
    /// p3 receives the bytes actually written, which for some handles may be fewer than p2. Passing
    /// null for p4 makes the write synchronous. Nonzero means success.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);
    
    /// <summary>
    /// Allocates a BSTR of p1 bytes plus a terminator and copies p1 bytes from p0 when p0 is not
    /// null. It returns null when out of memory, and the result is freed with SysFreeString.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);
    
    /// <summary>
    /// Atomically subtracts one and returns the new value. Going from 1 to 0 lets exactly one
    /// caller observe zero.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InterlockedDecrement(int* p0);
    
    /// <summary>
    /// p1 selects the kind of information. If p3 is too small the call returns zero and p4 receives
    /// the size required, so a first call can size the buffer.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetUserObjectInformationW(void* p0, int p1, void* p2, uint p3, uint* p4);
    
    /// <summary>
    /// Array form of the nothrow allocation. It returns null rather than throwing on failure, and
    /// is declared as native code without DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateArrayNoThrow(uint p0, std.nothrow_t* p1);
    
    /// <summary>
    /// ThisCall on the object in p0, returning a std.exception pointer.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.ThisCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.exception* CopyException(std.exception* p0);
    
    /// <summary>
    /// Failure returns INVALID_HANDLE_VALUE, which is -1, not null, so results must be checked
    /// against that. p0 is a narrow path, and p6 is an optional template file handle.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateFileA(sbyte* p0, uint p1, uint p2, _SECURITY_ATTRIBUTES* p3, uint p4, uint p5, void* p6);
    
    /// <summary>
    /// Ends the whole process with exit code p0. It never returns, so code after the call does not
    /// run.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ExitProcess(uint p0);
    
    /// <summary>
    /// Password as a null-terminated UTF-16 string on the client handle.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetPassword(_FlowSshC_Client* p0, char* p1);
    
    /// <summary>
    /// UnmanagedType.U1 marshals the bool as one byte, to match a native one-byte bool rather than
    /// a four-byte BOOL.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetProxyOptions(_FlowSshC_Client* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    
    /// <summary>
    /// Applies a keypair pointer, as from FlowSshC_Keypair_CreateFromData or CreateNew, to a
    /// _FlowSshC_FurtherAuth object.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_FurtherAuth_SetKeypair(_FlowSshC_FurtherAuth* p0, _FlowSshC_Keypair* p1);
    
    /// <summary>
    /// Socket provider selector passed as a uint on the client handle.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetSocketProvider(_FlowSshC_Client* p0, uint p1);
    
    /// <summary>
    /// Releases the client handle from FlowSshC_Client_Create. The pointer must not be used after
    /// this.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_Release(_FlowSshC_Client* p0);
    
    /// <summary>
    /// Creates a session channel from a client handle. The channel has its own release import,
    /// FlowSshC_ClientSessionChannel_Release.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _FlowSshC_ClientSessionChannel* FlowSshC_ClientSessionChannel_Create(_FlowSshC_Client* p0);
    
    /// <summary>
    /// Creates an SFTP channel from a client handle. It is released with
    /// FlowSshC_ClientSftpChannel_Release.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _FlowSshC_ClientSftpChannel* FlowSshC_ClientSftpChannel_Create(_FlowSshC_Client* p0);
    
    /// <summary>
    /// p1 is the total capacity of p0, counting existing contents and the terminator. Appending
    /// "cd" to "ab" needs at least 5, and zero means success.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int wcscat_s(char* p0, uint p1, char* p2);
    
    /// <summary>
    /// Sets a keypair on the client rather than on a FurtherAuth object.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetKeypair(_FlowSshC_Client* p0, _FlowSshC_Keypair* p1);
    
    /// <summary>
    /// Returns a UTF-16 char*. new string(ptr) reads up to the first null character.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* FlowSshC_PublicKey_GetBubbleBabble(_FlowSshC_PublicKey* p0);
    
    /// <summary>
    /// Returns the prompt text as UTF-16. The reply is given through
    /// FlowSshC_PasswordChange_SetNewPassword on the same object.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* FlowSshC_PasswordChange_GetPrompt(_FlowSshC_PasswordChange* p0);
    
    /// <summary>
    /// Passes host key algorithm settings as a pointer to a _FlowSshC_HostKeyAlgs struct, whose
    /// layout must match the native one.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetHostKeyAlgs(_FlowSshC_Client* p0, _FlowSshC_HostKeyAlgs* p1);
    
    /// <summary>
    /// User name as a null-terminated UTF-16 string.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetUserName(_FlowSshC_Client* p0, char* p1);
    
    /// <summary>
    /// Takes a UTF-16 path and a uint alongside the client handle.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetDebugFile(_FlowSshC_Client* p0, char* p1, uint p2);
    
    /// <summary>
    /// One byte-marshalled bool followed by three ints.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetOptions(_FlowSshC_Client* p0, [MarshalAs(UnmanagedType.U1)] bool p1, int p2, int p3, int p4);
    
    /// <summary>
    /// Releases a public key pointer, whether it came from CreateFromData, CreateFromKeypair or
    /// CreateCopy.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_PublicKey_Release(_FlowSshC_PublicKey* p0);
    
    /// <summary>
    /// Passphrase as a null-terminated UTF-16 string on a keypair object.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Keypair_SetPassphrase(_FlowSshC_Keypair* p0, char* p1);
    
    /// <summary>
    /// Returns a _FlowSshC_PublicKey pointer, a different type from its keypair argument, so it
    /// goes to FlowSshC_PublicKey_Release and not to the keypair release.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _FlowSshC_PublicKey* FlowSshC_PublicKey_CreateFromKeypair(_FlowSshC_Keypair* p0);
    
    /// <summary>
    /// Encryption settings are passed as a struct pointer, in the same way as the other algorithm
    /// setters.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetEncryptionAlgs(_FlowSshC_Client* p0, _FlowSshC_EncryptionAlgs* p1);
    
    /// <summary>
    /// Narrow-to-UTF-16 counterpart of WideCharToMultiByte, with the same two-pass sizing. p5
    /// counts UTF-16 characters, not bytes.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);
    
    /// <summary>
    /// The U1 return attribute reads back a one-byte native bool.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool FlowSshC_FurtherAuth_IsPublicKeyRemaining(_FlowSshC_FurtherAuth* p0);
    
    /// <summary>
    /// Returns the SHA-256 fingerprint text as a UTF-16 char*.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* FlowSshC_PublicKey_GetSha256(_FlowSshC_PublicKey* p0);
    
    /// <summary>
    /// Key exchange settings are passed as a struct pointer on the client handle.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetKeyExchangeAlgs(_FlowSshC_Client* p0, _FlowSshC_KeyExchangeAlgs* p1);
    
    /// <summary>
    /// Proxy type selector as a uint on the client handle.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetProxyType(_FlowSshC_Client* p0, uint p1);

    /// <summary>
    /// Returns the key algorithm name as a UTF-16 char*.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* FlowSshC_PublicKey_GetAlg(_FlowSshC_PublicKey* p0);
    
    /// <summary>
    /// One-byte bool result, read the same way as the other FurtherAuth queries.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool FlowSshC_FurtherAuth_HavePartialSuccess(_FlowSshC_FurtherAuth* p0);
    
    /// <summary>
    /// Returns a new public key pointer from an existing one, released separately through
    /// FlowSshC_PublicKey_Release.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _FlowSshC_PublicKey* FlowSshC_PublicKey_CreateCopy(_FlowSshC_PublicKey* p0);
    
    /// <summary>
    /// User name for a further authentication step, as UTF-16.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_FurtherAuth_SetUserName(_FlowSshC_FurtherAuth* p0, char* p1);
    
    /// <summary>
    /// Releases an SFTP channel from FlowSshC_ClientSftpChannel_Create.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_ClientSftpChannel_Release(_FlowSshC_ClientSftpChannel* p0);
    
    /// <summary>
    /// Proxy user name as a null-terminated UTF-16 string.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetProxyUserName(_FlowSshC_Client* p0, char* p1);
    
    /// <summary>
    /// Returns a new keypair pointer from an existing one, released with FlowSshC_Keypair_Release.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _FlowSshC_Keypair* FlowSshC_Keypair_CreateCopy(_FlowSshC_Keypair* p0);
    
    /// <summary>
    /// Compression settings are passed as a struct pointer on the client handle.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetCompressionAlgs(_FlowSshC_Client* p0, _FlowSshC_CompressionAlgs* p1);
    
    /// <summary>
    /// Returns the key in OpenSSH form as a UTF-16 char*.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* FlowSshC_PublicKey_GetOpenSshData(_FlowSshC_PublicKey* p0);
    
    /// <summary>
    /// Returns keypair data in OpenSSH form as a UTF-16 char*.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* FlowSshC_Keypair_GetOpenSshData(_FlowSshC_Keypair* p0);
    
    /// <summary>
    /// Stores p1 only if *p0 equals p2, and always returns the prior value. With *p0 at 0, (1, 0)
    /// stores 1 and returns 0; a second identical call returns 1 and changes nothing.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InterlockedCompareExchange(int* p0, int p1, int p2);
    
    /// <summary>
    /// Releases a keypair pointer from CreateFromData, CreateNew or CreateCopy.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Keypair_Release(_FlowSshC_Keypair* p0);
    
    /// <summary>
    /// Host name as a null-terminated UTF-16 string.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetHost(_FlowSshC_Client* p0, char* p1);
    
    /// <summary>
    /// Application name as a null-terminated UTF-16 string.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetAppName(_FlowSshC_Client* p0, char* p1);
    
    /// <summary>
    /// The input is a byte pointer plus an explicit uint length, so it need not be null-terminated.
    /// p2 is a UTF-16 string.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _FlowSshC_Keypair* FlowSshC_Keypair_CreateFromData(byte* p0, uint p1, char* p2);
    
    /// <summary>
    /// Returns keypair data as a UTF-16 char*, like the OpenSSH and Zennonia getters.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* FlowSshC_Keypair_GetPuttyData(_FlowSshC_Keypair* p0);
    
    /// <summary>
    /// Releases a session channel from FlowSshC_ClientSessionChannel_Create.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_ClientSessionChannel_Release(_FlowSshC_ClientSessionChannel* p0);
    
    /// <summary>
    /// Proxy password as a null-terminated UTF-16 string.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetProxyPassword(_FlowSshC_Client* p0, char* p1);
    
    /// <summary>
    /// Compares two public key pointers and returns a one-byte bool.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool FlowSshC_PublicKey_IsEqual(_FlowSshC_PublicKey* p0, _FlowSshC_PublicKey* p1);
    
    /// <summary>
    /// Returns public key data as a UTF-16 char*.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* FlowSshC_PublicKey_GetSsh2Data(_FlowSshC_PublicKey* p0);
    
    /// <summary>
    /// Proxy port as a uint on the client handle.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetProxyPort(_FlowSshC_Client* p0, uint p1);
    
    /// <summary>
    /// MAC settings are passed as a struct pointer on the client handle.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetMacAlgs(_FlowSshC_Client* p0, _FlowSshC_MacAlgs* p1);
    
    /// <summary>
    /// Takes no arguments. The returned pointer is the first argument of every FlowSshC_Client
    /// setter and of both channel creators.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _FlowSshC_Client* FlowSshC_Client_Create();
    
    /// <summary>
    /// Returns the key size as a uint.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint FlowSshC_PublicKey_GetBitCount(_FlowSshC_PublicKey* p0);
    
    /// <summary>
    /// Proxy host as a null-terminated UTF-16 string.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_Client_SetProxyHost(_FlowSshC_Client* p0, char* p1);
    
    /// <summary>
    /// Password for a further authentication step, as UTF-16.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_FurtherAuth_SetPassword(_FlowSshC_FurtherAuth* p0, char* p1);
    
    /// <summary>
    /// Byte buffer plus length, and unlike the keypair version it has no third string argument.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _FlowSshC_PublicKey* FlowSshC_PublicKey_CreateFromData(byte* p0, uint p1);
    
    /// <summary>
    /// Takes a UTF-16 string and a uint, and returns a keypair pointer released with
    /// FlowSshC_Keypair_Release.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _FlowSshC_Keypair* FlowSshC_Keypair_CreateNew(char* p0, uint p1);
    
    /// <summary>
    /// Answers the prompt from FlowSshC_PasswordChange_GetPrompt on the same object.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlowSshC_PasswordChange_SetNewPassword(_FlowSshC_PasswordChange* p0, char* p1);
    
    /// <summary>
    /// Returns keypair data as a UTF-16 char*.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* FlowSshC_Keypair_GetZennoniaData(_FlowSshC_Keypair* p0);
    
    /// <summary>
    /// Returns the MD5 fingerprint text as a UTF-16 char*.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* FlowSshC_PublicKey_GetMd5(_FlowSshC_PublicKey* p0);
    
    /// <summary>
    /// One-byte bool result on the FurtherAuth object.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool FlowSshC_FurtherAuth_IsPasswordRemaining(_FlowSshC_FurtherAuth* p0);
    
    /// <summary>
    /// Native method with no DllImport, returning an untyped pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();
    
    /// <summary>
    /// Cdecl import taking one int and returning nothing.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(int p0);
    
    /// <summary>
    /// Sets the /GS stack cookie. It must run before any function that checks the cookie returns,
    /// or that check compares against a different value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();
    
    /// <summary>
    /// Suspends the calling thread for p0 milliseconds. Zero gives up the rest of the current time
    /// slice.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.StdCall, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);
    
    /// <summary>
    /// Runs the C runtime's exit-time cleanup but returns to the caller without ending the process,
    /// unlike ExitProcess.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();
    
    /// <summary>
    /// Takes exception pointers and returns an int.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    
    /// <summary>
    /// std::terminate, which runs the terminate handler and does not return to the caller.
    /// </summary>
    [DllImport("", CallingConvention=CallingConvention.Cdecl, EntryPoint="", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();
}
