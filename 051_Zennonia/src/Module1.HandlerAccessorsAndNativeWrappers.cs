using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Allocates a normal GCHandle to obj and stores its value in the struct's first word, which
	/// keeps obj from being collected until FreeKeepAliveHandle runs; returns self so it can be
	/// used like a constructor.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.AutoKeepAlive* AllocateKeepAliveHandle(Zennonia.FlowSshNet.AutoKeepAlive* self, Zennonia.FlowSshNet.ClientBase obj)
	{
		System.IntPtr handlePtr = (System.IntPtr)GCHandle.Alloc(obj);
		*(int*)self = (int)handlePtr.ToPointer();
		return self;
	}

	internal static unsafe void FreeKeepAliveHandle(Zennonia.FlowSshNet.AutoKeepAlive* self)
	{
		// The keep-alive struct keeps its handle in the first word, like ClientBaseHandle, so the
		// client-handle release frees it and zeroes that word.
		FreeClientHandle((ClientBaseHandle*)self);
	}

	internal static unsafe void CopyProgressHandlerTarget(Zennonia.FlowSshNet.ProgressHandlerCpp* self)
	{
		// Copies the native base part first and then makes the managed handle at offset 84 point
		// at the same ProgressHandler as the handle at offset 88, so both handles resolve to one
		// object.
		CopyProgressHandlerBase((FlowSshCpp.ProgressHandler*)self);
		// Offset 88 holds the source handle; the handle being updated sits 4 bytes below it, at
		// 84.
		nint sourcePtr = new System.IntPtr(*(int*)((nint)self + 88));
		GCHandle sourceHandle = (GCHandle)sourcePtr;
		Zennonia.FlowSshNet.ProgressHandler target = (Zennonia.FlowSshNet.ProgressHandler)sourceHandle.Target;
		nint targetPtr = new System.IntPtr(*(int*)((nint)self + 84));
		GCHandle targetHandle = (GCHandle)targetPtr;
		targetHandle.Target = target;
	}

	internal static unsafe void CopyForwardingHandlerTarget(Zennonia.FlowSshNet.ForwardingHandlerCpp* self)
	{
		// Same pattern as the progress copy: the base part is copied, then the handle at 84 is
		// given the ForwardingHandler held by the handle at 88.
		CopyForwardingHandlerBase((FlowSshCpp.ForwardingHandler*)self);
		nint sourcePtr = new System.IntPtr(*(int*)((nint)self + 88));
		GCHandle sourceHandle = (GCHandle)sourcePtr;
		Zennonia.FlowSshNet.ForwardingHandler target = (Zennonia.FlowSshNet.ForwardingHandler)sourceHandle.Target;
		nint targetPtr = new System.IntPtr(*(int*)((nint)self + 84));
		GCHandle targetHandle = (GCHandle)targetPtr;
		targetHandle.Target = target;
	}

	internal static unsafe void CopyReceiveHandlerTarget(Zennonia.FlowSshNet.ReceiveHandlerCpp* self)
	{
		// Receive handlers keep their handles lower in the struct: the source is at 76 and the
		// handle being updated is at 72.
		CopyReceiveHandlerBase((FlowSshCpp.ReceiveHandler*)self);
		nint sourcePtr = new System.IntPtr(*(int*)((nint)self + 76));
		GCHandle sourceHandle = (GCHandle)sourcePtr;
		Zennonia.FlowSshNet.ReceiveHandler target = (Zennonia.FlowSshNet.ReceiveHandler)sourceHandle.Target;
		nint targetPtr = new System.IntPtr(*(int*)((nint)self + 72));
		GCHandle targetHandle = (GCHandle)targetPtr;
		targetHandle.Target = target;
	}

	internal static unsafe void CopyRealPathHandlerTarget(Zennonia.FlowSshNet.RealPathHandlerCpp* self)
	{
		// Here the source handle is at 112 and the handle being updated is at 108, after a
		// RealPathHandler base of its own size.
		CopyRealPathHandlerBase((FlowSshCpp.RealPathHandler*)self);
		nint sourcePtr = new System.IntPtr(*(int*)((nint)self + 112));
		GCHandle sourceHandle = (GCHandle)sourcePtr;
		Zennonia.FlowSshNet.RealPathHandler target = (Zennonia.FlowSshNet.RealPathHandler)sourceHandle.Target;
		nint targetPtr = new System.IntPtr(*(int*)((nint)self + 108));
		GCHandle targetHandle = (GCHandle)targetPtr;
		targetHandle.Target = target;
	}

	internal static unsafe void CopyStatHandlerTarget(Zennonia.FlowSshNet.StatHandlerCpp* self)
	{
		// The stat handler struct is the largest here, so its source handle is at 236 and the
		// handle being updated is at 232.
		CopyStatHandlerBase((FlowSshCpp.StatHandler*)self);
		nint sourcePtr = new System.IntPtr(*(int*)((nint)self + 236));
		GCHandle sourceHandle = (GCHandle)sourcePtr;
		Zennonia.FlowSshNet.StatHandler target = (Zennonia.FlowSshNet.StatHandler)sourceHandle.Target;
		nint targetPtr = new System.IntPtr(*(int*)((nint)self + 232));
		GCHandle targetHandle = (GCHandle)targetPtr;
		targetHandle.Target = target;
	}

	internal static unsafe void CopySftpHandlerTarget(Zennonia.FlowSshNet.SftpHandlerCpp* self)
	{
		// Sftp handler handles: source at 84, updated handle at 80.
		CopySftpHandlerBase((FlowSshCpp.SftpHandler*)self);
		nint sourcePtr = new System.IntPtr(*(int*)((nint)self + 84));
		GCHandle sourceHandle = (GCHandle)sourcePtr;
		Zennonia.FlowSshNet.SftpHandler target = (Zennonia.FlowSshNet.SftpHandler)sourceHandle.Target;
		nint targetPtr = new System.IntPtr(*(int*)((nint)self + 80));
		GCHandle targetHandle = (GCHandle)targetPtr;
		targetHandle.Target = target;
	}

	internal static unsafe void CopyListHandlerTarget(Zennonia.FlowSshNet.ListHandlerCpp* self)
	{
		// List handler handles: source at 104, updated handle at 100.
		CopyListHandlerBase((FlowSshCpp.ListHandler*)self);
		nint sourcePtr = new System.IntPtr(*(int*)((nint)self + 104));
		GCHandle sourceHandle = (GCHandle)sourcePtr;
		Zennonia.FlowSshNet.ListHandler target = (Zennonia.FlowSshNet.ListHandler)sourceHandle.Target;
		nint targetPtr = new System.IntPtr(*(int*)((nint)self + 100));
		GCHandle targetHandle = (GCHandle)targetPtr;
		targetHandle.Target = target;
	}

	internal static unsafe void CopyTransferHandlerTarget(Zennonia.FlowSshNet.TransferHandlerCpp* self)
	{
		// Transfer handler handles: source at 132, updated handle at 128.
		CopyTransferHandlerBase((FlowSshCpp.TransferHandler*)self);
		nint sourcePtr = new System.IntPtr(*(int*)((nint)self + 132));
		GCHandle sourceHandle = (GCHandle)sourcePtr;
		Zennonia.FlowSshNet.TransferHandler target = (Zennonia.FlowSshNet.TransferHandler)sourceHandle.Target;
		nint targetPtr = new System.IntPtr(*(int*)((nint)self + 128));
		GCHandle targetHandle = (GCHandle)targetPtr;
		targetHandle.Target = target;
	}

	internal static unsafe uint GetFileInfoCount(std.FileInfoVector* self)
	{
		// Begin pointer at offset 0, end pointer at offset 4, each element 184 bytes. For begin
		// 0x1000 and end 0x1228 the gap is 552 bytes, giving 3; an empty vector has begin equal to
		// end and gives 0.
		return (uint)((*(int*)((nint)self + 4) - *(int*)self) / 184);
	}

	internal static unsafe FlowSshCpp.FileInfo* GetFileInfoAt(std.FileInfoVector* self, uint _Pos)
	{
		// Address is begin plus _Pos*184, so _Pos 2 gives begin+368; _Pos has to stay below
		// GetFileInfoCount for the address to fall inside the element array.
		return (FlowSshCpp.FileInfo*)((int)(_Pos * 184u) + *(int*)self);
	}

	internal static unsafe ClientBaseHandle* AllocateClientHandle(ClientBaseHandle* self, Zennonia.FlowSshNet.ClientBase client)
	{
		// The GCHandle value is stored as an int, so it keeps client reachable until
		// FreeClientHandle releases it.
		System.IntPtr handlePtr = (System.IntPtr)GCHandle.Alloc(client);
		*(int*)self = (int)handlePtr.ToPointer();
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeClientHandle(ClientBaseHandle* self)
	{
		// Converts the stored word back into a GCHandle, frees it, and zeroes the word. A zeroed
		// word makes an unallocated handle, and that throws instead of freeing anything.
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Free();
		*(int*)self = 0;
	}

	/// <summary>
	/// All Get* accessors below work the same way: the first word of the slot or ref struct is a
	/// GCHandle, and its Target is cast to the expected managed type, so a wrong target type raises
	/// InvalidCastException.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ProgressHandler GetProgressHandler(Zennonia.FlowSshNet.ProgressHandlerSlot* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.ProgressHandler)handle.Target;
	}

	/// <summary>
	/// Changes the Target of the handle already stored instead of allocating a new one, so the word
	/// that native code holds stays the same while it now resolves to handler; the handle must
	/// already be allocated.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ProgressHandlerSlot* SetProgressHandler(Zennonia.FlowSshNet.ProgressHandlerSlot* self, Zennonia.FlowSshNet.ProgressHandler handler)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = handler;
		return self;
	}

	/// <summary>
	/// The Ref variant reads the handle the same way as the Slot variant; it just takes a different
	/// struct type.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ProgressHandler GetProgressHandler(Zennonia.FlowSshNet.ProgressHandlerRef* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.ProgressHandler)handle.Target;
	}

	internal static unsafe Zennonia.FlowSshNet.ForwardingHandler GetForwardingHandler(Zennonia.FlowSshNet.ForwardingHandlerSlot* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.ForwardingHandler)handle.Target;
	}

	/// <summary>
	/// Retargets the existing handle, as the progress setter does; the stored word stays the same.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ForwardingHandlerSlot* SetForwardingHandler(Zennonia.FlowSshNet.ForwardingHandlerSlot* self, Zennonia.FlowSshNet.ForwardingHandler handler)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = handler;
		return self;
	}

	internal static unsafe Zennonia.FlowSshNet.ForwardingHandler GetForwardingHandler(Zennonia.FlowSshNet.ForwardingHandlerRef* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.ForwardingHandler)handle.Target;
	}

	/// <summary>
	/// The handle in the first word has to point at a ClientBase, or the cast throws.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ClientBase GetClientBase(Zennonia.FlowSshNet.ClientBaseRef* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.ClientBase)handle.Target;
	}

	internal static unsafe Zennonia.FlowSshNet.ReceiveHandler GetReceiveHandler(Zennonia.FlowSshNet.ReceiveHandlerSlot* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.ReceiveHandler)handle.Target;
	}

	/// <summary>
	/// Retargets the existing receive handle without reallocating it.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ReceiveHandlerSlot* SetReceiveHandler(Zennonia.FlowSshNet.ReceiveHandlerSlot* self, Zennonia.FlowSshNet.ReceiveHandler handler)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = handler;
		return self;
	}

	internal static unsafe Zennonia.FlowSshNet.ReceiveHandler GetReceiveHandler(Zennonia.FlowSshNet.ReceiveHandlerRef* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.ReceiveHandler)handle.Target;
	}

	/// <summary>
	/// Resolves the session channel object from the handle in the first word.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ClientSessionChannel GetClientSessionChannel(Zennonia.FlowSshNet.ClientSessionChannelRef* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.ClientSessionChannel)handle.Target;
	}

	internal static unsafe Zennonia.FlowSshNet.RealPathHandler GetRealPathHandler(Zennonia.FlowSshNet.RealPathHandlerSlot* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.RealPathHandler)handle.Target;
	}

	/// <summary>
	/// Retargets the existing real-path handle; the stored word is unchanged.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.RealPathHandlerSlot* SetRealPathHandler(Zennonia.FlowSshNet.RealPathHandlerSlot* self, Zennonia.FlowSshNet.RealPathHandler handler)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = handler;
		return self;
	}

	internal static unsafe Zennonia.FlowSshNet.RealPathHandler GetRealPathHandler(Zennonia.FlowSshNet.RealPathHandlerRef* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.RealPathHandler)handle.Target;
	}

	internal static unsafe Zennonia.FlowSshNet.StatHandler GetStatHandler(Zennonia.FlowSshNet.StatHandlerSlot* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.StatHandler)handle.Target;
	}

	/// <summary>
	/// Retargets the existing stat handle; the stored word is unchanged.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.StatHandlerSlot* SetStatHandler(Zennonia.FlowSshNet.StatHandlerSlot* self, Zennonia.FlowSshNet.StatHandler handler)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = handler;
		return self;
	}

	internal static unsafe Zennonia.FlowSshNet.StatHandler GetStatHandler(Zennonia.FlowSshNet.StatHandlerRef* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.StatHandler)handle.Target;
	}

	internal static unsafe Zennonia.FlowSshNet.SftpHandler GetSftpHandler(Zennonia.FlowSshNet.SftpHandlerSlot* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.SftpHandler)handle.Target;
	}

	/// <summary>
	/// Retargets the existing sftp handle; the stored word is unchanged.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.SftpHandlerSlot* SetSftpHandler(Zennonia.FlowSshNet.SftpHandlerSlot* self, Zennonia.FlowSshNet.SftpHandler handler)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = handler;
		return self;
	}

	internal static unsafe Zennonia.FlowSshNet.SftpHandler GetSftpHandler(Zennonia.FlowSshNet.SftpHandlerRef* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.SftpHandler)handle.Target;
	}

	internal static unsafe Zennonia.FlowSshNet.ListHandler GetListHandler(Zennonia.FlowSshNet.ListHandlerSlot* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.ListHandler)handle.Target;
	}

	/// <summary>
	/// Retargets the existing list handle; the stored word is unchanged.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ListHandlerSlot* SetListHandler(Zennonia.FlowSshNet.ListHandlerSlot* self, Zennonia.FlowSshNet.ListHandler handler)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = handler;
		return self;
	}

	internal static unsafe Zennonia.FlowSshNet.ListHandler GetListHandler(Zennonia.FlowSshNet.ListHandlerRef* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.ListHandler)handle.Target;
	}

	internal static unsafe Zennonia.FlowSshNet.TransferHandler GetTransferHandler(Zennonia.FlowSshNet.TransferHandlerSlot* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.TransferHandler)handle.Target;
	}

	/// <summary>
	/// Retargets the existing transfer handle; the stored word is unchanged.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.TransferHandlerSlot* SetTransferHandler(Zennonia.FlowSshNet.TransferHandlerSlot* self, Zennonia.FlowSshNet.TransferHandler handler)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = handler;
		return self;
	}

	internal static unsafe Zennonia.FlowSshNet.TransferHandler GetTransferHandler(Zennonia.FlowSshNet.TransferHandlerRef* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.TransferHandler)handle.Target;
	}

	/// <summary>
	/// Resolves the sftp channel object from the handle in the first word.
	/// </summary>
	internal static unsafe Zennonia.FlowSshNet.ClientSftpChannel GetClientSftpChannel(Zennonia.FlowSshNet.ClientSftpChannelRef* self)
	{
		nint handlePtr = new System.IntPtr(*(int*)self);
		GCHandle handle = (GCHandle)handlePtr;
		return (Zennonia.FlowSshNet.ClientSftpChannel)handle.Target;
	}

	internal static unsafe FlowSshCpp.NoCopy* AsNoCopy(FlowSshCpp.NoCopy* self)
	{
		return self;
	}

	internal static unsafe sbyte* GetExceptionText(FlowSshCpp.Exception* self)
	{
		// The exception's message pointer is stored at offset 20 and returned as is.
		return (sbyte*)*(int*)((nint)self + 20);
	}

	/// <summary>
	/// Drops one reference if an object is held and then zeroes the pointer, so an empty pointer is
	/// only zeroed again.
	/// </summary>
	internal static unsafe void ResetRefCountedPtr(FlowSshCpp.RefCountedPtr* self)
	{
		FlowSshCpp.RefCountable* target = (FlowSshCpp.RefCountable*)*(int*)self;
		if (target != null)
		{
			ReleaseRefCountable(target);
		}
		*(int*)self = 0;
	}

	internal static unsafe FlowSshCpp.CriticalSection* CreateCriticalSection(FlowSshCpp.CriticalSection* self)
	{
		// The native critical section is laid out so it can be handed straight to the Win32 calls;
		// it must be initialized here before any enter or lock call.
		InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return self;
	}

	internal static unsafe void DestroyCriticalSection(FlowSshCpp.CriticalSection* self)
	{
		// Should only run once no thread still holds the section.
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
	}

	internal static unsafe void EnterSection(FlowSshCpp.CriticalSection* self)
	{
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)self);
	}

	internal static unsafe void LeaveSection(FlowSshCpp.CriticalSection* self)
	{
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)self);
	}

	/// <summary>
	/// Layout: section pointer at 0 and a held flag at byte 4. The flag is cleared before
	/// EnterCriticalSection and set only after it returns, so it is 1 only while the section is
	/// actually owned.
	/// </summary>
	internal static unsafe FlowSshCpp.CriticalSectionLocker* LockCriticalSection(FlowSshCpp.CriticalSectionLocker* self, FlowSshCpp.CriticalSection* cs)
	{
		*(int*)self = (int)cs;
		*(sbyte*)((nint)self + 4) = 0;
		EnterCriticalSection((_RTL_CRITICAL_SECTION*)cs);
		*(sbyte*)((nint)self + 4) = 1;
		return self;
	}

	internal static unsafe void ReacquireLock(FlowSshCpp.CriticalSectionLocker* self)
	{
		// Enters again only when the flag says the lock is not held, so calling this twice enters
		// only once.
		if (*(byte*)((nint)self + 4) == 0)
		{
			EnterCriticalSection((_RTL_CRITICAL_SECTION*)*(int*)self);
			*(sbyte*)((nint)self + 4) = 1;
		}
	}

	internal static unsafe void ReleaseLock(FlowSshCpp.CriticalSectionLocker* self)
	{
		// Leaves only when the flag says the lock is held, so a second release does nothing and
		// the section is never left more times than it was entered.
		if (*(byte*)((nint)self + 4) != 0)
		{
			LeaveCriticalSection((_RTL_CRITICAL_SECTION*)*(int*)self);
			*(sbyte*)((nint)self + 4) = 0;
		}
	}

	/// <summary>
	/// Data layout: owner flag at byte 0, BSTR at 4, a word at 8, data pointer at 12, byte size at
	/// 16, and a second BSTR at 20. With owner true, MoveDataFrom later frees the BSTR.
	/// </summary>
	internal static unsafe FlowSshCpp.Data* InitData(FlowSshCpp.Data* self, char* bstr, [MarshalAs(UnmanagedType.U1)] bool owner)
	{
		*(bool*)self = owner;
		*(int*)((nint)self + 4) = (int)bstr;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 20) = 0;
		byte* bytes;
		if (bstr == null)
		{
			*(int*)((nint)self + 16) = 0;
			bytes = null;
		}
		else
		{
			*(int*)((nint)self + 16) = (int)SysStringByteLen(bstr);
			bytes = (byte*)bstr;
		}
		*(int*)((nint)self + 12) = (int)bytes;
		return self;
	}

	/// <summary>
	/// Points at a caller's buffer without owning it: the owner flag is 0 and there is no BSTR, so
	/// MoveDataFrom will not free ptr.
	/// </summary>
	internal static unsafe FlowSshCpp.Data* InitDataBuffer(FlowSshCpp.Data* self, byte* ptr, uint size)
	{
		*(sbyte*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = (int)ptr;
		*(int*)((nint)self + 16) = (int)size;
		*(int*)((nint)self + 20) = 0;
		return self;
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.Data* AssignData(FlowSshCpp.Data* self, FlowSshCpp.Data* data)
	{
		*(sbyte*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 20) = 0;
		MoveDataFrom(self, data);
		return self;
	}

	internal static unsafe FlowSshCpp.Data* InitDataSize(FlowSshCpp.Data* self, uint size)
	{
		*(sbyte*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 16) = 0;
		*(int*)((nint)self + 20) = 0;
		ResizeData(self, size);
		return self;
	}

	internal static unsafe FlowSshCpp.Data* MoveDataFrom(FlowSshCpp.Data* self, FlowSshCpp.Data* data)
	{
		// Frees the second BSTR kept at offset 20, then frees the main BSTR only when this struct
		// owns it, and clears every pointer and size before taking data's contents.
		uint extraBstr = (uint)(*(int*)((nint)self + 20));
		if (extraBstr != 0)
		{
			SysFreeString((char*)extraBstr);
			*(int*)((nint)self + 20) = 0;
		}
		uint currentBstr = (uint)(*(int*)((nint)self + 4));
		if (currentBstr != 0 && *(byte*)self != 0)
		{
			SysFreeString((char*)currentBstr);
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		*(int*)((nint)self + 16) = 0;
		// If data has a BSTR, its pointer, owner flag, data pointer and size are taken over
		// directly. Otherwise data only points at raw bytes, so they are copied into a new BSTR
		// that this struct owns.
		if (*(int*)((nint)data + 4) != 0)
		{
			*(byte*)self = *(byte*)data;
			*(int*)((nint)self + 4) = *(int*)((nint)data + 4);
			*(int*)((nint)self + 12) = *(int*)((nint)data + 12);
			*(int*)((nint)self + 16) = *(int*)((nint)data + 16);
		}
		else
		{
			*(sbyte*)self = 1;
			// The size of the copy is read back with SysStringByteLen; if no BSTR comes back, size
			// and data pointer become 0.
			char* copiedBstr = AllocateBstrBytes((byte*)*(int*)((nint)data + 12), (uint)(*(int*)((nint)data + 16)));
			*(int*)((nint)self + 4) = (int)copiedBstr;
			byte* bytes;
			if (copiedBstr == null)
			{
				*(int*)((nint)self + 16) = 0;
				bytes = null;
			}
			else
			{
				*(int*)((nint)self + 16) = (int)SysStringByteLen(copiedBstr);
				bytes = (byte*)copiedBstr;
			}
			*(int*)((nint)self + 12) = (int)bytes;
		}
		*(sbyte*)data = 0;
		*(int*)((nint)data + 8) = 0;
		return self;
	}

	internal static unsafe byte* GetBstrBytes(char* bstr, uint* size)
	{
		// A null BSTR gives size 0 and a null pointer; otherwise the BSTR's own bytes are returned
		// with their byte length.
		if (bstr == null)
		{
			*(int*)size = 0;
			return null;
		}
		*(int*)size = (int)SysStringByteLen(bstr);
		return (byte*)bstr;
	}

	/// <summary>
	/// NativeString layout: inline buffer or heap pointer at 0, length in chars at 16, capacity at
	/// 20. Capacity 7 marks the inline buffer, so the string is set empty before AssignChars fills
	/// it.
	/// </summary>
	internal static unsafe std.NativeString* InitStringFromCStr(std.NativeString* self, char* _Ptr)
	{
		*(int*)((nint)self + 20) = 7;
		*(int*)((nint)self + 16) = 0;
		*(short*)self = 0;
		char* end = _Ptr;
		// Scans in 2-byte steps for the zero terminator; "ab" moves end 4 bytes, and shifting by 1
		// gives length 2. An empty string skips the loop and gives 0.
		if (*(short*)_Ptr != 0)
		{
			do
			{
				end = (char*)((nint)end + 2);
			} while (*(short*)end != 0);
		}
		uint length = (uint)(int)((nint)end - (nint)_Ptr >> 1);
		AssignChars(self, _Ptr, length);
		return self;
	}

	internal static unsafe std.NativeString* InitStringCopy(std.NativeString* self, std.NativeString* _Right)
	{
		*(int*)((nint)self + 20) = 7;
		*(int*)((nint)self + 16) = 0;
		*(short*)self = 0;
		// The contents are moved, not copied: after this call _Right is reset to an empty inline
		// string.
		MoveAssignString(self, _Right);
		return self;
	}

	internal static unsafe std.NativeString* AssignString(std.NativeString* self, std.NativeString* _Right)
	{
		return MoveAssignString(self, _Right);
	}

	/// <summary>
	/// Zeroes the pointer without releasing what it held.
	/// </summary>
	internal static unsafe FlowSshCpp.RefCountedPtr* ClearRefCountedPtr(FlowSshCpp.RefCountedPtr* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe FlowSshCpp.Exception.Buffers* GetBuffers(FlowSshCpp.RefCountedPtr* self)
	{
		// Returns the raw pointer from the first word without changing the reference count;
		// PeekBuffers does the same.
		return (FlowSshCpp.Exception.Buffers*)*(int*)self;
	}

	internal static unsafe FlowSshCpp.Exception.Buffers* PeekBuffers(FlowSshCpp.RefCountedPtr* self)
	{
		return (FlowSshCpp.Exception.Buffers*)*(int*)self;
	}

	internal static unsafe void ResetRefCountedHandle(FlowSshCpp.RefCountedHandle* self)
	{
		// Releases the held object, if there is one, and zeroes the handle, like
		// ResetRefCountedPtr.
		FlowSshCpp.RefCountable* target = (FlowSshCpp.RefCountable*)*(int*)self;
		if (target != null)
		{
			ReleaseRefCountable(target);
		}
		*(int*)self = 0;
	}

	internal static unsafe std.NativeString* MoveAssignString(std.NativeString* self, std.NativeString* _Right)
	{
		// Assigning a string to itself leaves it unchanged.
		if ((nint)self != (nint)_Right)
		{
			// A capacity of 8 or more means the characters sit on the heap, so that buffer is
			// freed before self is reset.
			if (8 <= (uint)(*(int*)((nint)self + 20)))
			{
				FreeMemory((void*)*(int*)self);
			}
			*(int*)((nint)self + 20) = 7;
			*(int*)((nint)self + 16) = 0;
			*(short*)self = 0;
			if ((uint)(*(int*)((nint)_Right + 20)) < 8)
			{
				// Inline strings are copied byte by byte, terminator included: length 3 copies
				// 3*2+2 = 8 bytes.
				memmove(self, _Right, (uint)(*(int*)((nint)_Right + 16) * 2 + 2));
			}
			else
			{
				*(int*)self = *(int*)_Right;
				*(int*)_Right = 0;
			}
			*(int*)((nint)self + 16) = *(int*)((nint)_Right + 16);
			*(int*)((nint)self + 20) = *(int*)((nint)_Right + 20);
			*(int*)((nint)_Right + 20) = 7;
			*(int*)((nint)_Right + 16) = 0;
			*(short*)_Right = 0;
		}
		return self;
	}

	/// <summary>
	/// Zeroes the handle without releasing the object.
	/// </summary>
	internal static unsafe FlowSshCpp.RefCountedHandle* ClearRefCountedHandle(FlowSshCpp.RefCountedHandle* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe std.NativeString* AssignStringRange(std.NativeString* self, std.NativeString* _Right)
	{
		// Offset 0 with a count of uint.MaxValue asks AssignSubstring for all of _Right.
		return AssignSubstring(self, _Right, 0, uint.MaxValue);
	}

	internal static unsafe std.NativeBlockB* ToDlIterator(std.NativeString* self, std.NativeBlockB* iterator)
	{
		// Returns iterator unchanged; self is not read.
		return iterator;
	}

	/// <summary>
	/// Zeroes the stored pointer; nothing is released.
	/// </summary>
	internal static unsafe FlowSshCpp.NullablePointer* ClearNullablePointer(FlowSshCpp.NullablePointer* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe std.NativeString* AssignStringRangeCopy(std.NativeString* self, std.NativeString* _Right)
	{
		// Requests the whole of _Right, exactly as AssignStringRange does.
		return AssignSubstring(self, _Right, 0, uint.MaxValue);
	}

	internal static unsafe uint* SelectSmaller(uint* _Left, uint* _Right)
	{
		uint* smaller;
		// Compares as unsigned and returns a pointer, not a value; with equal values such as 5 and
		// 5, _Left is returned.
		if ((uint)(*(int*)_Right) < (uint)(*(int*)_Left))
		{
			smaller = _Right;
		}
		else
		{
			smaller = _Left;
		}
		return smaller;
	}

	internal static unsafe std.NativeBlockB* ForwardDl(std.NativeBlockB* _Arg)
	{
		// Returns its argument unchanged; ForwardString and ForwardStringArg below do the same for
		// strings.
		return _Arg;
	}

	internal static unsafe std.NativeString* ForwardString(std.NativeString* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DlLessThan(std.NativeBlockB* _Left, std.NativeBlockB* _Right)
	{
		// Never reports one value less than another, whatever the inputs.
		return false;
	}

	internal static unsafe std.NativeString* AssignCStrAt(std.NativeString* self, uint _Off, char* _Ptr)
	{
		// Measures the null-terminated text the same way InitStringFromCStr does, then writes it
		// starting at _Off.
		char* end = _Ptr;
		if (*(short*)_Ptr != 0)
		{
			do
			{
				end = (char*)((nint)end + 2);
			} while (*(short*)end != 0);
		}
		uint length = (uint)(int)((nint)end - (nint)_Ptr >> 1);
		return AssignCharsAt(self, _Off, _Ptr, length);
	}

	internal static unsafe std.NativeString* ForwardStringArg(std.NativeString* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DlAlwaysEqual(std.NativeBlockB* left, std.NativeBlockB* right)
	{
		// Reports every pair as equal.
		return true;
	}

	internal static unsafe void* PlacementNew(uint size, void* _Where)
	{
		// No memory is allocated: the object is built in the caller's storage at _Where, and size
		// is not read.
		return _Where;
	}

	/// <summary>
	/// Nothing needs freeing, because PlacementNew allocated nothing.
	/// </summary>
	internal static unsafe void PlacementDelete(void* memory, void* where)
	{
	}

	/// <summary>
	/// No work is done for this iterator base.
	/// </summary>
	internal static unsafe void DisposeIteratorBase(std._Iterator_base0* self, void* flags)
	{
	}

	internal static unsafe void UnlockCriticalSectionLocker(FlowSshCpp.CriticalSectionLocker* self)
	{
		// Goes through the held flag, so unlocking a locker that was already released does
		// nothing.
		ReleaseLock(self);
	}

	internal static unsafe FlowSshCpp.AutoReleaseRef* InitAutoReleaseRef(FlowSshCpp.AutoReleaseRef* self, FlowSshCpp.RefCountable* refCountable)
	{
		*(int*)self = (int)refCountable;
		return self;
	}

	internal static unsafe void ReleaseAutoReleaseRef(FlowSshCpp.AutoReleaseRef* self)
	{
		// Releases one reference if a pointer is held, then zeroes the word so the object is not
		// released a second time.
		uint target = (uint)(*(int*)self);
		if (target != 0)
		{
			ReleaseRefCountable((FlowSshCpp.RefCountable*)target);
		}
		*(int*)self = 0;
	}

	internal static unsafe void AssignAutoReleaseRef(FlowSshCpp.AutoReleaseRef* self, FlowSshCpp.RefCountable* refCountable)
	{
		*(int*)self = (int)refCountable;
	}

	internal static unsafe _FlowSshC_Keypair* GetKeypairHandle(FlowSshCpp.Keypair* self)
	{
		// Keypair and Client objects both keep their native handle at offset 8, which every
		// FlowSshC_ wrapper below reads.
		return (_FlowSshC_Keypair*)*(int*)((nint)self + 8);
	}

	internal static unsafe _FlowSshC_Client* GetClientHandle(FlowSshCpp.Client* self)
	{
		return (_FlowSshC_Client*)*(int*)((nint)self + 8);
	}

	internal static unsafe FlowSshCpp.AutoSysFreeString* InitAutoFreeBstr(FlowSshCpp.AutoSysFreeString* self, char* bstr)
	{
		*(int*)self = (int)bstr;
		return self;
	}

	internal static unsafe void FreeAutoBstr(FlowSshCpp.AutoSysFreeString* self)
	{
		// Frees the BSTR when one is held; the slot is not zeroed afterwards.
		uint bstr = (uint)(*(int*)self);
		if (bstr != 0)
		{
			SysFreeString((char*)bstr);
		}
	}

	internal static unsafe void ResetRefCountedHolder(FlowSshCpp.RefCountedHolder* self)
	{
		// Same release-then-zero order as the other ref-counted holders.
		FlowSshCpp.RefCountable* target = (FlowSshCpp.RefCountable*)*(int*)self;
		if (target != null)
		{
			ReleaseRefCountable(target);
		}
		*(int*)self = 0;
	}

	internal static _FlowSshC_Version GetNativeVersion()
	{
		// Asks the native library for its version.
		return FlowSshC_GetVersion();
	}

	internal static unsafe void SetActivationCode(FlowSshCpp.Initializer* self, char* actCodeHex)
	{
		// Passes the activation code string to the native library.
		FlowSshC_SetActCode(actCodeHex);
	}

	internal static unsafe void ShutdownNative(FlowSshCpp.Initializer* self)
	{
		// Calls the native shutdown routine.
		FlowSshC_Shutdown();
	}

	internal static unsafe void RegisterExitHandler()
	{
		// Registers OnNativeExit with _atexit_m, so it runs when the process exits.
		_atexit_m((delegate*<void>)(&OnNativeExit));
	}

	internal static unsafe void SetKeypairPassphrase(FlowSshCpp.Keypair* self, char* passphrase)
	{
		// Passes the passphrase to the native keypair through the handle at offset 8.
		FlowSshC_Keypair_SetPassphrase(*(int*)((nint)self + 8), passphrase);
	}

	internal static unsafe uint GetPublicKeyBitCount(FlowSshCpp.PublicKey* self)
	{
		// Reads the key size in bits from the native public key handle.
		return FlowSshC_PublicKey_GetBitCount(*(int*)((nint)self + 8));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PublicKeyEquals(FlowSshCpp.PublicKey* self, FlowSshCpp.PublicKey* other)
	{
		// Both keys are compared through their native handles at offset 8.
		return FlowSshC_PublicKey_IsEqual(*(int*)((nint)self + 8), *(int*)((nint)other + 8));
	}

	[SpecialName]
	internal static unsafe FlowSshCpp.ForwardingErr* AssignForwardingErr(FlowSshCpp.ForwardingErr* self, FlowSshCpp.ForwardingErr* source)
	{
		*(int*)self = *(int*)source;
		std.NativeString* description = (std.NativeString*)((nint)self + 4);
		*(int*)((nint)description + 20) = 7;
		*(int*)((nint)description + 16) = 0;
		*(short*)description = 0;
		AssignSubstring(description, (std.NativeString*)((nint)source + 4), 0, uint.MaxValue);
		return self;
	}

	internal static unsafe void SetClientAppName(FlowSshCpp.Client* self, char* appNameAndVersion)
	{
		// Passes the app name and version string to the native client through the handle at offset
		// 8.
		FlowSshC_Client_SetAppName(*(int*)((nint)self + 8), appNameAndVersion);
	}

	internal static unsafe void SetClientDebugFile(FlowSshCpp.Client* self, char* debugFile, uint debugEventMask)
	{
		// Passes both the debug file path and the event mask through to the native client in one
		// call.
		FlowSshC_Client_SetDebugFile(*(int*)((nint)self + 8), debugFile, debugEventMask);
	}

	internal static unsafe void SetClientProxyType(FlowSshCpp.Client* self, uint type)
	{
		// The proxy type value is passed to the native client unchanged.
		FlowSshC_Client_SetProxyType(*(int*)((nint)self + 8), type);
	}

	internal static unsafe void SetClientProxyHost(FlowSshCpp.Client* self, char* host)
	{
		// Sets the proxy host on the native client.
		FlowSshC_Client_SetProxyHost(*(int*)((nint)self + 8), host);
	}

	internal static unsafe void SetClientProxyPort(FlowSshCpp.Client* self, uint port)
	{
		// Sets the proxy port on the native client.
		FlowSshC_Client_SetProxyPort(*(int*)((nint)self + 8), port);
	}
}
