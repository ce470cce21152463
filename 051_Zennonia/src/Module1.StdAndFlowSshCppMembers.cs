/*
 * Implements small C++ standard-library and FlowSshCpp members as static pointer routines that
 * read and write fields at fixed int or byte offsets. The methods that take std.bu share one
 * layout. Int slot 4 holds the length. When int slot 5 is 8 or more, the characters sit at a
 * pointer in slot 0; otherwise they sit inline at the object's start. Writing 7, 0 and a zero char
 * to slot 5, slot 4 and the first char is the empty state, and the Err and ForwardingRuleRef
 * routines apply the same reset to an embedded object. Every ReleaseRef overload clears a counted
 * pointer in slot 0 through bku, while the GCHandle routines store a 32-bit handle in slot 0 that
 * must be allocated before it is read or cleared and is freed once by FreeRoot.
 */
using System;

internal partial class Module1
{
	/// <summary>
	/// Hands both addresses to __ExceptionPtrCopy and returns the destination, so a caller can use
	/// the result as a constructed object.
	/// </summary>
	internal unsafe static std._Exception_ptr* ExceptionPtrCopyConstruct(std._Exception_ptr* @__ret, std._Exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy((void*)@__ret, (void*)_Rhs);
		return @__ret;
	}

	/// <summary>
	/// Counts are in 16-bit chars, so memmove gets _N * 2 bytes; _N = 5 moves 10 bytes. Because
	/// memmove is used, the ranges may overlap, and the destination is returned.
	/// </summary>
	internal unsafe static char* wmemmove(char* _S1, char* _S2, uint _N) => (char*)memmove((void*)_S1, (void*)_S2, _N * 2);

	/// <summary>
	/// Same byte arithmetic as wmemmove: _Count = 3 moves 6 bytes, overlap allowed.
	/// </summary>
	internal unsafe static char* CharTraitsMove(char* _First1, char* _First2, uint _Count) => (char*)memmove((void*)_First1, (void*)_First2, _Count * 2);

	/// <summary>
	/// Copies one 16-bit unit through ushort pointers, so the value is moved bit for bit with no
	/// char conversion.
	/// </summary>
	internal unsafe static void CharTraitsAssign(char* _Left, char* _Right) => *((ushort*)_Left) = *((ushort*)_Right);

	/// <summary>
	/// A null parent leaves the iterator's first int unchanged; otherwise the parent's first int is
	/// copied into it.
	/// </summary>
	internal unsafe static void IteratorAdopt(std._Iterator_base12* __this, std._Container_base12* _Parent)
	{
		if (_Parent != null)
			*((int*)__this) = *((int*)_Parent);
	}

	/// <summary>
	/// Copies nothing from _It and returns the destination unchanged, the same pattern as
	/// AllocatorCopyConstruct, StringValConstruct and AllocatorBaseCopyConstruct.
	/// </summary>
	internal unsafe static std.bj* IteratorBaseCopy(std.bj* __this, std.bj* _It) => __this;

	/// <summary>
	/// Views the object as its exception base and passes it to cec; SystemErrorDestroy and
	/// IosFailureDestroy do exactly the same.
	/// </summary>
	internal unsafe static void RuntimeErrorDestroy(std.runtime_error* __dtor_this)
	{
		cec((std.exception*)__dtor_this);
	}

	internal unsafe static std.locale* LocaleCopyConstruct(std.locale* __ret, std.locale* _Right)
	{
		// Only the first int of _Right is copied. That same value is then passed to cdx, and
		// nothing else in the object is touched.
		int facet = *((int*)_Right);
		*((int*)__ret) = facet;
		cdx(facet);
		return __ret;
	}

	internal unsafe static void SystemErrorDestroy(std.system_error* __dtor_this)
	{
		cec((std.exception*)__dtor_this);
	}

	internal unsafe static void IosFailureDestroy(std.ios_base.failure* __dtor_this)
	{
		cec((std.exception*)__dtor_this);
	}

	/// <summary>
	/// Puts __ret into the empty state StringConstruct produces before apb runs, so apb finds
	/// defined fields rather than leftover memory. apb gets offset 0 and a count of 4294967295
	/// (uint.MaxValue).
	/// </summary>
	internal unsafe static std.bu* StringCopyConstruct(std.bu* @__ret, std.bu* _Right)
	{
		*((int*)@__ret + 5) = 7;
		*((int*)@__ret + 4) = 0;
		*((short*)@__ret) = 0;
		apb(@__ret, _Right, 0, 4294967295);
		return @__ret;
	}

	/// <summary>
	/// Slot 0 is passed to delete only when slot 5 is 8 or more. Resetting to 7/0/0 afterwards
	/// means a repeated call takes the inline path and deletes nothing.
	/// </summary>
	internal unsafe static void StringDestroy(std.bu* __dtor_this)
	{
		if (8u <= (uint)*((int*)__dtor_this + 5))
			delete(*((int*)__dtor_this));
		*((int*)__dtor_this + 5) = 7;
		*((int*)__dtor_this + 4) = 0;
		*((short*)__dtor_this) = 0;
	}

	/// <summary>
	/// Returns int slot 4 (byte offset 16), the value StringSetEnd writes as the new length.
	/// </summary>
	internal unsafe static uint StringSize(std.bu* __this) => *((uint*)__this + 4);

	internal unsafe static std.dj* AllocatorCopyConstruct(std.dj* __ret, std.dj* _Other) => __ret;

	internal unsafe static std.ds* StringValConstruct(std.ds* __this, std.dl* _Al) => __this;

	internal unsafe static void StringValDestroy(std.ds* __dtor_this)
	{
	}

	internal unsafe static std.dl* AllocatorBaseCopyConstruct(std.dl* __ret, std.dl* _Other) => __ret;

	/// <summary>
	/// Stores the new length and then writes a 16-bit zero right after the last char. The buffer is
	/// chosen by the same slot-5 test against 8 that StringDestroy uses.
	/// </summary>
	internal unsafe static void StringSetEnd(std.bu* __this, uint _Newsize)
	{
		*((int*)__this + 4) = (int)_Newsize;
		char* _Ptr;
		// Example: _Newsize = 3 with slot 5 holding 7 selects the inline buffer, and the zero
		// lands at char index 3, byte offset 6 from the object's start.
		if (8u <= (uint)*((int*)__this + 5))
			_Ptr = (char*)*((int*)__this);
		else
			_Ptr = (char*)__this;
		*((short*)(_Ptr + _Newsize)) = 0;
	}

	internal unsafe static void AllocatorDeallocate(std.dl* __dtor_this, char* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Returns the fixed value 2147483646, one below int.MaxValue, without reading the object.
	/// </summary>
	internal unsafe static uint StringMaxSize(std.bu* __this)
	{
		return 2147483646;
	}

	/// <summary>
	/// Passes the count and a null char pointer to apr and returns apr's result.
	/// </summary>
	internal unsafe static char* AllocatorAllocate(std.dl* __this, uint _Count)
	{
		return apr(_Count, (char*)0);
	}

	/// <summary>
	/// Returns int.MaxValue (2147483647), one more than StringMaxSize reports.
	/// </summary>
	internal unsafe static uint AllocatorMaxSize(std.dl* __this)
	{
		return 2147483647;
	}

	/// <summary>
	/// Counts 16-bit units before the first zero unit. For "ab" followed by a zero, p stops at
	/// _First + 2 and the result is 2. An empty string skips the loop and gives 0. Subtracting char
	/// pointers yields elements, not bytes.
	/// </summary>
	internal unsafe static uint CharTraitsLength(char* _First)
	{
		char* p = _First;
		if (0 != *((short*)_First))
		{
			do
			{
				p += 1;
			} while (0 != *((short*)p));
		}
		return (uint)(p - _First);
	}

	/// <summary>
	/// Returns the pointer held in int slot 4 (byte offset 16) as a char*, without copying the
	/// text.
	/// </summary>
	internal unsafe static char* ExceptionMessage(FlowSshCpp.Exception* __this)
	{
		return (char*)*((int*)__this + 4);
	}

	/// <summary>
	/// Passes the object and 0 to bky and returns nothing.
	/// </summary>
	internal unsafe static void DataClear(FlowSshCpp.Data* __this)
	{
		bky(__this, 0);
	}

	/// <summary>
	/// The Data getters read int slot 3 as the byte pointer and slot 4 as the size; neither copies
	/// the bytes.
	/// </summary>
	internal unsafe static byte* DataGetPtr(FlowSshCpp.Data* __this)
	{
		return (byte*)*((int*)__this + 3);
	}

	internal unsafe static uint DataGetSize(FlowSshCpp.Data* __this)
	{
		return (uint)*((int*)__this + 4);
	}

	/// <summary>
	/// This and the other handler callbacks below with empty bodies have no effect when called;
	/// only the ones returning bool produce a value.
	/// </summary>
	internal unsafe static void ProgressHandlerOnStart(FlowSshCpp.ProgressHandler* __ctor_this)
	{
	}

	internal unsafe static void ProgressHandlerOnProgress(FlowSshCpp.ProgressHandler* __ctor_this, uint sessionId)
	{
	}

	internal unsafe static void ProgressHandlerOnSuccess(FlowSshCpp.ProgressHandler* __this)
	{
	}

	internal unsafe static void ProgressHandlerOnError(FlowSshCpp.ProgressHandler* __this, uint sessionId, std.bu* errorMsg)
	{
	}

	/// <summary>
	/// Writes all eight flag bytes: bytes 0–3 and 6 get 1, while bytes 4, 5 and 7 get 0.
	/// </summary>
	internal unsafe static FlowSshCpp.KeyExchangeAlgs* KeyExchangeAlgsConstruct(FlowSshCpp.KeyExchangeAlgs* __this)
	{
		*((sbyte*)__this) = 1;
		*((sbyte*)__this + 1) = 1;
		*((sbyte*)__this + 2) = 1;
		*((sbyte*)__this + 3) = 1;
		*((sbyte*)__this + 4) = 0;
		*((sbyte*)__this + 5) = 0;
		*((sbyte*)__this + 6) = 1;
		*((sbyte*)__this + 7) = 0;
		return __this;
	}

	/// <summary>
	/// Only bytes 2 through 7 are set to 1. Bytes 0 and 1 are not written by this method, so they
	/// keep whatever the memory already held.
	/// </summary>
	internal unsafe static FlowSshCpp.HostKeyAlgs* HostKeyAlgsConstruct(FlowSshCpp.HostKeyAlgs* __this)
	{
		*((sbyte*)__this + 2) = 1;
		*((sbyte*)__this + 3) = 1;
		*((sbyte*)__this + 4) = 1;
		*((sbyte*)__this + 5) = 1;
		*((sbyte*)__this + 6) = 1;
		*((sbyte*)__this + 7) = 1;
		return __this;
	}

	/// <summary>
	/// Ten bytes are written: bytes 0–5 become 1 and bytes 6–9 become 0.
	/// </summary>
	internal unsafe static FlowSshCpp.EncryptionAlgs* EncryptionAlgsConstruct(FlowSshCpp.EncryptionAlgs* __this)
	{
		*((sbyte*)__this + 5) = 1;
		*((sbyte*)__this + 4) = 1;
		*((sbyte*)__this + 3) = 1;
		*((sbyte*)__this + 2) = 1;
		*((sbyte*)__this + 1) = 1;
		*((sbyte*)__this) = 1;
		*((sbyte*)__this + 9) = 0;
		*((sbyte*)__this + 8) = 0;
		*((sbyte*)__this + 7) = 0;
		*((sbyte*)__this + 6) = 0;
		return __this;
	}

	/// <summary>
	/// Both bytes, 0 and 1, are set to 1.
	/// </summary>
	internal unsafe static FlowSshCpp.MacAlgs* MacAlgsConstruct(FlowSshCpp.MacAlgs* __this)
	{
		*((sbyte*)__this + 1) = 1;
		*((sbyte*)__this) = 1;
		return __this;
	}

	/// <summary>
	/// Byte 0 becomes 1 and byte 1 becomes 0.
	/// </summary>
	internal unsafe static FlowSshCpp.CompressionAlgs* CompressionAlgsConstruct(FlowSshCpp.CompressionAlgs* __this)
	{
		*((sbyte*)__this + 1) = 0;
		*((sbyte*)__this) = 1;
		return __this;
	}

	internal unsafe static void ForwardingHandlerOnStart(FlowSshCpp.ForwardingHandler* __ctor_this)
	{
	}

	internal unsafe static void ForwardingHandlerOnSuccess(FlowSshCpp.ForwardingHandler* __ctor_this, uint sessionId)
	{
	}

	internal unsafe static void ForwardingHandlerOnError(FlowSshCpp.ForwardingHandler* __ctor_this, FlowSshCpp.ForwardingErr* err)
	{
	}

	/// <summary>
	/// Treats the object at byte offset 4 as an embedded std.bu and runs StringDestroy's steps on
	/// it. Slot 0 is deleted only when slot 5 is 8 or more, and then the object is reset to 7/0/0.
	/// </summary>
	internal unsafe static void ForwardingErrDestroy(FlowSshCpp.ForwardingErr* __dtor_this)
	{
		std.bu* desc = (std.bu*)((byte*)__dtor_this + 4);
		if (8u <= (uint)*((int*)desc + 5))
			delete(*((int*)desc));
		*((int*)desc + 5) = 7;
		*((int*)desc + 4) = 0;
		*((short*)desc) = 0;
	}

	internal unsafe static void ClientSetPort(FlowSshCpp.Client* __ctor_this, uint port)
	{
		// Passes the int at slot 2 (byte offset 8) of the client, not the client pointer itself,
		// together with port, to FlowSshC_Client_SetPort.
		FlowSshC_Client_SetPort(*((int*)__ctor_this + 2), port);
	}

	internal unsafe static void ClientOnDisconnect(FlowSshCpp.Client* __ctor_this, std.bu* disconnectMsg)
	{
	}

	internal unsafe static bool ClientOnHostKey(FlowSshCpp.Client* __ctor_this, FlowSshCpp.ca* publicKey)
	{
		// Before returning false, clears the reference in publicKey's slot 0 exactly as ReleaseRef
		// does. A non-null pointer goes to bku, and the slot is then zeroed either way.
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)publicKey);
		if (owner != null)
			bku(owner);
		*((int*)publicKey) = 0;
		return false;
	}

	internal unsafe static void ClientOnAuthResult(FlowSshCpp.Client* __ctor_this, ulong sessionId, bool authSuccess, std.bu* localizedPasswordChangePrompt, std.bu* authFailureUserMsg, std.bu* md5OfCallersClientHostKey, std.bu* sha1OfCallersClientHostKey)
	{
	}

	/// <summary>
	/// Returns false without reading authPrefs; ClientOnPasswordChange likewise returns false
	/// without reading pwChange.
	/// </summary>
	internal unsafe static bool ClientOnFurtherAuth(FlowSshCpp.Client* __ctor_this, FlowSshCpp.Client.FurtherAuth* authPrefs)
	{
		return false;
	}

	internal unsafe static bool ClientOnPasswordChange(FlowSshCpp.Client* __ctor_this, FlowSshCpp.Client.PasswordChange* pwChange)
	{
		return false;
	}

	internal unsafe static void ClientOnBanner(FlowSshCpp.Client* __ctor_this, std.bu* msg)
	{
	}

	internal unsafe static void ClientOnStatus(FlowSshCpp.Client* __ctor_this, uint bytesRemaining, std.bu* error)
	{
	}

	internal unsafe static void MainBaseAdopt(FlowSshCpp.MainBase* __ctor_this)
	{
		// Passes the object, viewed as RefCountable, to bkt.
		bkt((FlowSshCpp.RefCountable*)__ctor_this);
	}

	/// <summary>
	/// Reads the pointer in slot 0, hands it to bku if it is non-null, and then zeroes the slot. A
	/// zero slot skips bku, so a repeated call does nothing. Every ReleaseRef overload in this file
	/// has this same body.
	/// </summary>
	internal unsafe static void ReleaseRef(FlowSshCpp.ca* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReceiveHandlerOnStart(FlowSshCpp.ReceiveHandler* __ctor_this)
	{
	}

	/// <summary>
	/// Empty body: data, dataLength and the flags are not read.
	/// </summary>
	internal unsafe static void ReceiveHandlerOnReceive(FlowSshCpp.ReceiveHandler* __ctor_this, bool gotData, byte* data, uint dataLength, bool gotEof)
	{
	}

	internal unsafe static void ReceiveHandlerOnError(FlowSshCpp.ReceiveHandler* __ctor_this)
	{
	}

	internal unsafe static void SessionChannelOnExitStatus(FlowSshCpp.ClientSessionChannel* __ctor_this, _FlowSshC_ExitStatus* exitStatus)
	{
	}

	internal unsafe static void SessionChannelOnExitSignal(FlowSshCpp.ClientSessionChannel* __ctor_this, FlowSshCpp.ClientSessionChannel.ExitSignal* sig)
	{
	}

	internal unsafe static void SessionChannelOnClose(FlowSshCpp.ClientSessionChannel* __ctor_this)
	{
	}

	internal unsafe static void RealPathHandlerOnStart(FlowSshCpp.RealPathHandler* __ctor_this)
	{
	}

	internal unsafe static void RealPathHandlerOnRealPath(FlowSshCpp.RealPathHandler* __ctor_this, std.bu* path)
	{
	}

	internal unsafe static void RealPathHandlerOnError(FlowSshCpp.RealPathHandler* __ctor_this, FlowSshCpp.SftpErr* err)
	{
	}

	/// <summary>
	/// Same layout as ForwardingErrDestroy: the embedded std.bu sits at byte offset 4.
	/// </summary>
	internal unsafe static void SftpErrDestroy(FlowSshCpp.SftpErr* __dtor_this)
	{
		std.bu* desc = (std.bu*)((byte*)__dtor_this + 4);
		if (8u <= (uint)*((int*)desc + 5))
			delete(*((int*)desc));
		*((int*)desc + 5) = 7;
		*((int*)desc + 4) = 0;
		*((short*)desc) = 0;
	}

	internal unsafe static void StatHandlerOnStart(FlowSshCpp.StatHandler* __ctor_this)
	{
	}

	internal unsafe static void StatHandlerOnStat(FlowSshCpp.StatHandler* __ctor_this, FlowSshCpp.FileAttrs* attrs)
	{
	}

	internal unsafe static void StatHandlerOnError(FlowSshCpp.StatHandler* __ctor_this, FlowSshCpp.SftpErr* err)
	{
	}

	internal unsafe static void SftpHandlerOnStart(FlowSshCpp.SftpHandler* __ctor_this)
	{
	}

	internal unsafe static void SftpHandlerOnSuccess(FlowSshCpp.SftpHandler* __ctor_this)
	{
	}

	internal unsafe static void SftpHandlerOnError(FlowSshCpp.SftpHandler* __ctor_this, FlowSshCpp.SftpErr* err)
	{
	}

	internal unsafe static void ListHandlerOnStart(FlowSshCpp.ListHandler* __ctor_this)
	{
	}

	internal unsafe static void ListHandlerOnError(FlowSshCpp.ListHandler* __ctor_this, FlowSshCpp.ListErr* err)
	{
	}

	/// <summary>
	/// Here the embedded std.bu sits at byte offset 8, not 4. Using the wrong offset would reset
	/// bytes belonging to another field.
	/// </summary>
	internal unsafe static void ListErrDestroy(FlowSshCpp.ListErr* __dtor_this)
	{
		std.bu* desc = (std.bu*)((byte*)__dtor_this + 8);
		if (8u <= (uint)*((int*)desc + 5))
			delete(*((int*)desc));
		*((int*)desc + 5) = 7;
		*((int*)desc + 4) = 0;
		*((short*)desc) = 0;
	}

	internal unsafe static void TransferHandlerOnStart(FlowSshCpp.TransferHandler* __ctor_this)
	{
	}

	/// <summary>
	/// Returns true whatever result and transferStat hold.
	/// </summary>
	internal unsafe static bool TransferHandlerOnTransfer(FlowSshCpp.TransferHandler* __ctor_this, bool result, _FlowSshC_TransferStat* transferStat)
	{
		return true;
	}

	internal unsafe static void TransferHandlerOnError(FlowSshCpp.TransferHandler* __ctor_this, FlowSshCpp.TransferErr* err)
	{
	}

	/// <summary>
	/// Byte offset 8, as in ListErrDestroy.
	/// </summary>
	internal unsafe static void TransferErrDestroy(FlowSshCpp.TransferErr* __dtor_this)
	{
		std.bu* desc = (std.bu*)((byte*)__dtor_this + 8);
		if (8u <= (uint)*((int*)desc + 5))
			delete(*((int*)desc));
		*((int*)desc + 5) = 7;
		*((int*)desc + 4) = 0;
		*((short*)desc) = 0;
	}

	internal unsafe static void SftpChannelOnVersion(FlowSshCpp.ClientSftpChannel* __ctor_this, uint sessionId)
	{
	}

	internal unsafe static void SftpChannelOnClose(FlowSshCpp.ClientSftpChannel* __ctor_this)
	{
	}

	/// <summary>
	/// Rebuilds a GCHandle from the 32-bit value in int slot 21 (byte offset 84) and sets its
	/// target to null, so the handle stops referencing the managed object. The handle itself stays
	/// allocated.
	/// </summary>
	internal unsafe static void ClearHandlerRoot(Zennonia.FlowSshNet.ProgressHandlerCpp* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)(*((int*)__dtor_this + 21));
		var target = gc.Target;
		gc.Target = null;
	}

	/// <summary>
	/// Each ClearHandlerRoot overload reads its own slot. This one uses 21, and the others use 18,
	/// 27, 58, 20, 25 and 32.
	/// </summary>
	internal unsafe static void ClearHandlerRoot(Zennonia.FlowSshNet.ForwardingHandlerCpp* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)(*((int*)__dtor_this + 21));
		var target = gc.Target;
		gc.Target = null;
	}

	internal unsafe static void ClearHandlerRoot(Zennonia.FlowSshNet.ReceiveHandlerCpp* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)(*((int*)__dtor_this + 18));
		var target = gc.Target;
		gc.Target = null;
	}

	internal unsafe static void ClearHandlerRoot(Zennonia.FlowSshNet.RealPathHandlerCpp* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)(*((int*)__dtor_this + 27));
		var target = gc.Target;
		gc.Target = null;
	}

	internal unsafe static void ClearHandlerRoot(Zennonia.FlowSshNet.StatHandlerCpp* __dtor_this)
	{
		// Slot 58 is byte offset 232 into the object.
		var gc = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)(*((int*)__dtor_this + 58));
		var target = gc.Target;
		gc.Target = null;
	}

	internal unsafe static void ClearHandlerRoot(Zennonia.FlowSshNet.SftpHandlerCpp* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)(*((int*)__dtor_this + 20));
		var target = gc.Target;
		gc.Target = null;
	}

	internal unsafe static void ClearHandlerRoot(Zennonia.FlowSshNet.ListHandlerCpp* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)(*((int*)__dtor_this + 25));
		var target = gc.Target;
		gc.Target = null;
	}

	internal unsafe static void ClearHandlerRoot(Zennonia.FlowSshNet.TransferHandlerCpp* __dtor_this)
	{
		// Slot 32 is byte offset 128 into the object.
		var gc = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)(*((int*)__dtor_this + 32));
		var target = gc.Target;
		gc.Target = null;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hn* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	/// <summary>
	/// Reads zm, passes it to bnq, and then calls FlowSshC_Initialize with that same value and a
	/// null second argument.
	/// </summary>
	internal unsafe static void InitializeFlowSsh()
	{
		int fdwReason = zm;
		bnq(fdwReason);
		FlowSshC_Initialize(fdwReason, null);
	}

	/// <summary>
	/// Repeats InitializeFlowSsh's three steps and returns __ret without writing to it.
	/// </summary>
	internal unsafe static Zennonia.FlowSshNet.ErrorHandler* ErrorHandlerConstruct(Zennonia.FlowSshNet.ErrorHandler* @__ret)
	{
		int fdwReason = zm;
		bnq(fdwReason);
		FlowSshC_Initialize(fdwReason, null);
		return @__ret;
	}

	/// <summary>
	/// A flags value of exactly 1 becomes a thrown Zennonia.FlowSshNet.Exception holding the
	/// converted text. Any other value gets the prefix and goes to Raise_OnExceptionInEvent with a
	/// null sender and true, without throwing.
	/// </summary>
	internal unsafe static void ReportError(void* unused, uint flags, char* descPtr)
	{
		string desc = Zennonia.FlowSshNet.Helper.WCharToNetStr(descPtr);
		if (flags == 1)
			throw new Zennonia.FlowSshNet.Exception(desc);
		desc = "Internal FlowSshC/FlowSshCpp exception: " + desc;
		Zennonia.FlowSshNet.SshNet.Raise_OnExceptionInEvent(null, true, new System.Exception(desc));
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hb* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hc* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	/// <summary>
	/// Puts the embedded std.bu at byte offset 4 into the empty 7/0/0 state.
	/// ForwardingRuleRefDestroy later deletes its buffer only if slot 5 has reached 8 or more.
	/// </summary>
	internal unsafe static FlowSshCpp.ForwardingRuleRef* ForwardingRuleRefConstruct(FlowSshCpp.ForwardingRuleRef* __ctor_this)
	{
		std.bu* listInterface = (std.bu*)((byte*)__ctor_this + 4);
		*((int*)listInterface + 5) = 7;
		*((int*)listInterface + 4) = 0;
		*((short*)listInterface) = 0;
		return __ctor_this;
	}

	internal unsafe static void ForwardingRuleRefDestroy(FlowSshCpp.ForwardingRuleRef* __dtor_this)
	{
		std.bu* listInterface = (std.bu*)((byte*)__dtor_this + 4);
		if (8u <= (uint)*((int*)listInterface + 5))
			delete(*((int*)listInterface));
		*((int*)listInterface + 5) = 7;
		*((int*)listInterface + 4) = 0;
		*((short*)listInterface) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hd* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.ho* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.he* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hf* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.gd* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hg* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hh* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hi* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hj* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hk* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hl* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hp* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hq* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hr* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hs* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.ht* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hm* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	/// <summary>
	/// Empty state: slot 5 is set to 7, below the threshold of 8, so later reads use the inline
	/// buffer; the length is 0 and the first char is 0.
	/// </summary>
	internal unsafe static std.bu* StringConstruct(std.bu* __ctor_this)
	{
		*((int*)__ctor_this + 5) = 7;
		*((int*)__ctor_this + 4) = 0;
		*((short*)__ctor_this) = 0;
		return __ctor_this;
	}

	/// <summary>
	/// Measures _Ptr with the same zero-scanning loop as CharTraitsLength, so the terminator is not
	/// counted, and passes pointer and length to apb. An empty input gives length 0.
	/// </summary>
	internal unsafe static std.bu* StringAssign(std.bu* __this, char* _Ptr)
	{
		char* p = _Ptr;
		if (0 != *((short*)_Ptr))
		{
			do
			{
				p += 1;
			} while (0 != *((short*)p));
		}
		uint length = (uint)(p - _Ptr);
		return apb(__this, _Ptr, length);
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.df* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	/// <summary>
	/// Returns the pointer in slot 0 without calling bkt or bku, unlike ReleaseRef, and leaves the
	/// slot unchanged.
	/// </summary>
	internal unsafe static FlowSshCpp.PublicKey* GetPublicKey(FlowSshCpp.ca* __this)
	{
		return (FlowSshCpp.PublicKey*)*((int*)__this);
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.dg* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.dh* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static void ReleaseRef(FlowSshCpp.hu* __dtor_this)
	{
		FlowSshCpp.RefCountable* owner = (FlowSshCpp.RefCountable*)*((int*)__dtor_this);
		if (owner != null)
			bku(owner);
		*((int*)__dtor_this) = 0;
	}

	/// <summary>
	/// When slot 0 is non-zero, calls ced, passes slots 0 and 1 and the object at byte offset 12 to
	/// bfp, and then deletes slot 0. In every case slots 0–2 end zeroed, so a second call skips all
	/// three steps.
	/// </summary>
	internal unsafe static void VectorTidy(std.di* __this)
	{
		if (*((int*)__this) != 0)
		{
			ced((std._Container_base0*)__this);
			bfp(*((int*)__this), *((int*)__this + 1), (std.dy*)((byte*)__this + 12), default(std._Nonscalar_ptr_iterator_tag));
			delete(*((int*)__this));
		}
		*((int*)__this) = 0;
		*((int*)__this + 1) = 0;
		*((int*)__this + 2) = 0;
	}

	internal unsafe static hv* AllocateRoot(hv* __ctor_this, object target)
	{
		// GCHandle.Alloc without a type makes a Normal handle, which keeps target reachable until
		// the handle is freed. The handle is stored as a 32-bit int in slot 0.
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target);
		*((int*)__ctor_this) = (int)handle;
		return __ctor_this;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal unsafe static void FreeRoot(hv* __dtor_this)
	{
		// Call FreeRoot once per allocation. After the slot is zeroed, a second call builds a
		// handle from zero, and GCHandle.Free rejects an unallocated handle with
		// InvalidOperationException.
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__dtor_this));
		gc.Free();
		*((int*)__dtor_this) = 0;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static object GetRootTarget(hv* __this)
	{
		// Returns the current target without freeing or clearing the handle.
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__this));
		return gc.Target;
	}

	internal unsafe static Zennonia.FlowSshNet.hx* AllocateRoot(Zennonia.FlowSshNet.hx* __ctor_this)
	{
		// Allocates a Normal handle with no target. It reports null until a target is stored
		// through it, and ReleaseRoot returns whatever the handle holds at that moment.
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Normal);
		*((int*)__ctor_this) = (int)handle;
		return __ctor_this;
	}

	internal unsafe static void FreeRoot(Zennonia.FlowSshNet.hx* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__dtor_this));
		gc.Free();
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static Zennonia.FlowSshNet.ProgressHandler ReleaseRoot(Zennonia.FlowSshNet.hx* __this)
	{
		// Takes the target out and clears it, but leaves the handle allocated for FreeRoot. The
		// cast yields null for an empty handle and throws InvalidCastException if some other type
		// is stored.
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__this));
		object target = gc.Target;
		gc.Target = null;
		return (Zennonia.FlowSshNet.ProgressHandler)target;
	}

	internal unsafe static Zennonia.FlowSshNet.hy* AllocateWeakRoot(Zennonia.FlowSshNet.hy* __ctor_this, Zennonia.FlowSshNet.ProgressHandler target)
	{
		// A Weak handle does not keep target alive; once the handler is collected, the handle's
		// Target reads null. The handle still has to be released with FreeRoot.
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak);
		*((int*)__ctor_this) = (int)handle;
		return __ctor_this;
	}

	internal unsafe static void FreeRoot(Zennonia.FlowSshNet.hy* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__dtor_this));
		gc.Free();
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static Zennonia.FlowSshNet.hz* AllocateRoot(Zennonia.FlowSshNet.hz* __ctor_this)
	{
		// Same empty Normal-handle pattern as for hx, read back by the hz overload of ReleaseRoot.
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Normal);
		*((int*)__ctor_this) = (int)handle;
		return __ctor_this;
	}

	internal unsafe static void FreeRoot(Zennonia.FlowSshNet.hz* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__dtor_this));
		gc.Free();
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static Zennonia.FlowSshNet.ForwardingHandler ReleaseRoot(Zennonia.FlowSshNet.hz* __this)
	{
		// Target is read before it is cleared, so the handler is returned even though the handle
		// no longer refers to it.
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__this));
		object target = gc.Target;
		gc.Target = null;
		return (Zennonia.FlowSshNet.ForwardingHandler)target;
	}

	internal unsafe static Zennonia.FlowSshNet.ia* AllocateWeakRoot(Zennonia.FlowSshNet.ia* __ctor_this, Zennonia.FlowSshNet.ForwardingHandler target)
	{
		// Weak handle over the ForwardingHandler; it does not extend the handler's lifetime.
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak);
		*((int*)__ctor_this) = (int)handle;
		return __ctor_this;
	}

	internal unsafe static void FreeRoot(Zennonia.FlowSshNet.ia* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__dtor_this));
		gc.Free();
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static Zennonia.FlowSshNet.ib* AllocateWeakRoot(Zennonia.FlowSshNet.ib* __ctor_this, Zennonia.FlowSshNet.ClientBase target)
	{
		// Weak handle over the ClientBase, freed by the ib overload of FreeRoot.
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak);
		*((int*)__ctor_this) = (int)handle;
		return __ctor_this;
	}

	internal unsafe static void FreeRoot(Zennonia.FlowSshNet.ib* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__dtor_this));
		gc.Free();
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static Zennonia.FlowSshNet.ic* AllocateRoot(Zennonia.FlowSshNet.ic* __ctor_this)
	{
		// Empty Normal handle, later emptied by the ic overload of ReleaseRoot and freed by the ic
		// FreeRoot.
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Normal);
		*((int*)__ctor_this) = (int)handle;
		return __ctor_this;
	}

	internal unsafe static void FreeRoot(Zennonia.FlowSshNet.ic* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__dtor_this));
		gc.Free();
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static Zennonia.FlowSshNet.ReceiveHandler ReleaseRoot(Zennonia.FlowSshNet.ic* __this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__this));
		object target = gc.Target;
		gc.Target = null;
		return (Zennonia.FlowSshNet.ReceiveHandler)target;
	}

	internal unsafe static Zennonia.FlowSshNet.ie* AllocateWeakRoot(Zennonia.FlowSshNet.ie* __ctor_this, Zennonia.FlowSshNet.ReceiveHandler target)
	{
		// Weak handle over the ReceiveHandler; Target becomes null after collection.
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak);
		*((int*)__ctor_this) = (int)handle;
		return __ctor_this;
	}

	internal unsafe static void FreeRoot(Zennonia.FlowSshNet.ie* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__dtor_this));
		gc.Free();
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static Zennonia.FlowSshNet.ig* AllocateWeakRoot(Zennonia.FlowSshNet.ig* __ctor_this, Zennonia.FlowSshNet.ClientSessionChannel target)
	{
		// Weak handle over the ClientSessionChannel, freed by the ig overload of FreeRoot.
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak);
		*((int*)__ctor_this) = (int)handle;
		return __ctor_this;
	}

	internal unsafe static void FreeRoot(Zennonia.FlowSshNet.ig* __dtor_this)
	{
		var gc = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*((int*)__dtor_this));
		gc.Free();
		*((int*)__dtor_this) = 0;
	}

	internal unsafe static Zennonia.FlowSshNet.ih* AllocateRoot(Zennonia.FlowSshNet.ih* __ctor_this)
	{
		// Empty Normal handle stored in slot 0; it holds no target until one is assigned through
		// it.
		System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Normal);
		*((int*)__ctor_this) = (int)handle;
		return __ctor_this;
	}
}
