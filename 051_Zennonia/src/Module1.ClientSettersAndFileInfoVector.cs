using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// The Client wrapper keeps its native handle as a pointer-sized value at byte offset 8; every
    /// Client setter below reads it there and truncates it to int, so the layout assumes a 32-bit
    /// process.
    /// </summary>
    internal unsafe static void SetClientProxyUserName(FlowSshCpp.Client* e, char* userName)
    {
        FlowSshC_Client_SetProxyUserName((int)(*(IntPtr*)((byte*)e + 8L)), userName);
    }

    internal unsafe static void SetClientProxyPassword(FlowSshCpp.Client* e, char* password)
    {
        FlowSshC_Client_SetProxyPassword((int)(*(IntPtr*)((byte*)e + 8L)), password);
    }

    /// <summary>
    /// resolveLocally is marshalled as a one-byte bool, matching the native side's boolean width.
    /// </summary>
    internal unsafe static void SetClientProxyOptions(FlowSshCpp.Client* e, [MarshalAs(UnmanagedType.U1)] bool resolveLocally)
    {
        FlowSshC_Client_SetProxyOptions((int)(*(IntPtr*)((byte*)e + 8L)), resolveLocally);
    }

    internal unsafe static void SetClientHost(FlowSshCpp.Client* e, char* host)
    {
        FlowSshC_Client_SetHost((int)(*(IntPtr*)((byte*)e + 8L)), host);
    }

    internal unsafe static void SetClientUserName(FlowSshCpp.Client* e, char* userName)
    {
        FlowSshC_Client_SetUserName((int)(*(IntPtr*)((byte*)e + 8L)), userName);
    }

    internal unsafe static void SetClientPassword(FlowSshCpp.Client* e, char* password)
    {
        FlowSshC_Client_SetPassword((int)(*(IntPtr*)((byte*)e + 8L)), password);
    }

    internal unsafe static void SetClientKeyExchangeAlgs(FlowSshCpp.Client* e, FlowSshCpp.KeyExchangeAlgs* algs)
    {
        FlowSshC_Client_SetKeyExchangeAlgs((int)(*(IntPtr*)((byte*)e + 8L)), (_FlowSshC_KeyExchangeAlgs*)algs);
    }

    internal unsafe static void SetClientHostKeyAlgs(FlowSshCpp.Client* e, FlowSshCpp.HostKeyAlgs* algs)
    {
        FlowSshC_Client_SetHostKeyAlgs((int)(*(IntPtr*)((byte*)e + 8L)), (_FlowSshC_HostKeyAlgs*)algs);
    }

    internal unsafe static void SetClientEncryptionAlgs(FlowSshCpp.Client* e, FlowSshCpp.EncryptionAlgs* algs)
    {
        FlowSshC_Client_SetEncryptionAlgs((int)(*(IntPtr*)((byte*)e + 8L)), (_FlowSshC_EncryptionAlgs*)algs);
    }

    internal unsafe static void SetClientMacAlgs(FlowSshCpp.Client* e, FlowSshCpp.MacAlgs* algs)
    {
        FlowSshC_Client_SetMacAlgs((int)(*(IntPtr*)((byte*)e + 8L)), (_FlowSshC_MacAlgs*)algs);
    }

    internal unsafe static void SetClientCompressionAlgs(FlowSshCpp.Client* e, FlowSshCpp.CompressionAlgs* algs)
    {
        FlowSshC_Client_SetCompressionAlgs((int)(*(IntPtr*)((byte*)e + 8L)), (_FlowSshC_CompressionAlgs*)algs);
    }

    /// <summary>
    /// The three timeouts are in milliseconds and are passed through unchanged; the wrapper neither
    /// range-checks them nor treats zero specially.
    /// </summary>
    internal unsafe static void SetClientOptions(FlowSshCpp.Client* e, [MarshalAs(UnmanagedType.U1)] bool startKeyReExchange, int sendBasedKeepAliveTimeoutMs, int recvBasedKeepAliveTimeoutMs, int recvBasedUnresponsivenessTimeoutMs)
    {
        FlowSshC_Client_SetOptions((int)(*(IntPtr*)((byte*)e + 8L)), startKeyReExchange, sendBasedKeepAliveTimeoutMs, recvBasedKeepAliveTimeoutMs, recvBasedUnresponsivenessTimeoutMs);
    }

    internal unsafe static void SetClientSocketProvider(FlowSshCpp.Client* e, uint socketProvider)
    {
        FlowSshC_Client_SetSocketProvider((int)(*(IntPtr*)((byte*)e + 8L)), socketProvider);
    }

    /// <summary>
    /// Stores the native FurtherAuth pointer in the first slot of the wrapper, so the FurtherAuth
    /// calls below read their handle from offset 0 rather than 8; it must run before any of them.
    /// </summary>
    internal unsafe static FlowSshCpp.Client.FurtherAuth* InitFurtherAuth(FlowSshCpp.Client.FurtherAuth* e, _FlowSshC_FurtherAuth* flowSshC)
    {
        *(IntPtr*)e = (IntPtr)((void*)flowSshC);
        return e;
    }

    internal unsafe static void SetFurtherAuthUserName(FlowSshCpp.Client.FurtherAuth* e, char* userName)
    {
        FlowSshC_FurtherAuth_SetUserName((int)(*(IntPtr*)e), userName);
    }

    internal unsafe static void SetFurtherAuthPassword(FlowSshCpp.Client.FurtherAuth* e, char* password)
    {
        FlowSshC_FurtherAuth_SetPassword((int)(*(IntPtr*)e), password);
    }

    /// <summary>
    /// The three queries report the native object's state and change nothing, so they may be called
    /// in any order.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FurtherAuthHavePartialSuccess(FlowSshCpp.Client.FurtherAuth* e)
    {
        return FlowSshC_FurtherAuth_HavePartialSuccess((int)(*(IntPtr*)e));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FurtherAuthIsPasswordRemaining(FlowSshCpp.Client.FurtherAuth* e)
    {
        return FlowSshC_FurtherAuth_IsPasswordRemaining((int)(*(IntPtr*)e));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FurtherAuthIsPublicKeyRemaining(FlowSshCpp.Client.FurtherAuth* e)
    {
        return FlowSshC_FurtherAuth_IsPublicKeyRemaining((int)(*(IntPtr*)e));
    }

    /// <summary>
    /// Same pattern as InitFurtherAuth: the native pointer goes into offset 0 and
    /// SetPasswordChangeNewPassword later reads it back from there.
    /// </summary>
    internal unsafe static FlowSshCpp.Client.PasswordChange* InitPasswordChange(FlowSshCpp.Client.PasswordChange* e, _FlowSshC_PasswordChange* flowSshC)
    {
        *(IntPtr*)e = (IntPtr)((void*)flowSshC);
        return e;
    }

    internal unsafe static void SetPasswordChangeNewPassword(FlowSshCpp.Client.PasswordChange* e, char* password)
    {
        FlowSshC_PasswordChange_SetNewPassword((int)(*(IntPtr*)e), password);
    }

    /// <summary>
    /// Copy-constructs an SftpErr: the int code at offset 0 is copied, then the string at offset 4
    /// is set to an empty value before apb receives both strings.
    /// </summary>
    [SpecialName]
    internal unsafe static FlowSshCpp.SftpErr* CopySftpErr(FlowSshCpp.SftpErr* e, FlowSshCpp.SftpErr* s)
    {
        *(int*)e = *(int*)s;
        // The string layout used throughout keeps its length at +16 and capacity at +20; capacity
        // 7 means the characters sit in the inline buffer at +0, and writing one zero char there
        // makes it empty.
        std.bu* ptr = (std.bu*)((byte*)e + 4);
        *(int*)((byte*)ptr + 20) = 7;
        *(int*)((byte*)ptr + 16) = 0;
        *(short*)ptr = 0;
        // Position 0 and count uint.MaxValue cover the whole source string; the destination must
        // already be a valid empty string, which the three stores above ensure.
        apb(ptr, (std.bu*)((byte*)s + 4), 0U, uint.MaxValue);
        return e;
    }

    /// <summary>
    /// Like CopySftpErr but with two leading ints, so the embedded string starts at offset 8.
    /// </summary>
    [SpecialName]
    internal unsafe static FlowSshCpp.ListErr* CopyListErr(FlowSshCpp.ListErr* e, FlowSshCpp.ListErr* s)
    {
        *(int*)e = *(int*)s;
        *(int*)((byte*)e + 4) = *(int*)((byte*)s + 4);
        std.bu* ptr = (std.bu*)((byte*)e + 8);
        *(int*)((byte*)ptr + 20) = 7;
        *(int*)((byte*)ptr + 16) = 0;
        *(short*)ptr = 0;
        apb(ptr, (std.bu*)((byte*)s + 8), 0U, uint.MaxValue);
        return e;
    }

    /// <summary>
    /// A FileInfo is 184 bytes: a wide string at offset 0 followed by a FileAttrs block at offset
    /// 32. Both destination members must already be constructed, because this assigns instead of
    /// initializing.
    /// </summary>
    internal unsafe static FlowSshCpp.FileInfo* AssignFileInfo(FlowSshCpp.FileInfo* e, FlowSshCpp.FileInfo* s)
    {
        apb((std.bu*)e, (std.bu*)s, 0U, uint.MaxValue);
        AssignFileAttrs((FlowSshCpp.FileAttrs*)((byte*)e + 32), (FlowSshCpp.FileAttrs*)((byte*)s + 32));
        return e;
    }

    /// <summary>
    /// Copies FileAttrs member by member rather than as a block, so its two embedded strings at 76
    /// and 104 go through apb and their buffer pointers are not shared between the two structs.
    /// </summary>
    internal unsafe static FlowSshCpp.FileAttrs* AssignFileAttrs(FlowSshCpp.FileAttrs* e, FlowSshCpp.FileAttrs* s)
    {
        *(int*)e = *(int*)s;
        *(sbyte*)((byte*)e + 4) = *(sbyte*)((byte*)s + 4);
        *(long*)((byte*)e + 8) = *(long*)((byte*)s + 8);
        *(int*)((byte*)e + 16) = *(int*)((byte*)s + 16);
        *(int*)((byte*)e + 20) = *(int*)((byte*)s + 20);
        *(int*)((byte*)e + 24) = *(int*)((byte*)s + 24);
        *(long*)((byte*)e + 32) = *(long*)((byte*)s + 32);
        *(int*)((byte*)e + 40) = *(int*)((byte*)s + 40);
        *(long*)((byte*)e + 48) = *(long*)((byte*)s + 48);
        *(int*)((byte*)e + 56) = *(int*)((byte*)s + 56);
        *(long*)((byte*)e + 64) = *(long*)((byte*)s + 64);
        *(int*)((byte*)e + 72) = *(int*)((byte*)s + 72);
        // The gap from 76 to 104 is 28 bytes, the full size of one embedded string including its
        // padding.
        apb((std.bu*)((byte*)e + 76), (std.bu*)((byte*)s + 76), 0U, uint.MaxValue);
        apb((std.bu*)((byte*)e + 104), (std.bu*)((byte*)s + 104), 0U, uint.MaxValue);
        *(long*)((byte*)e + 136) = *(long*)((byte*)s + 136);
        *(sbyte*)((byte*)e + 144) = *(sbyte*)((byte*)s + 144);
        return e;
    }

    /// <summary>
    /// Identical in shape to CopyListErr: two ints, then a string at offset 8 that is emptied
    /// before apb receives it.
    /// </summary>
    [SpecialName]
    internal unsafe static FlowSshCpp.TransferErr* CopyTransferErr(FlowSshCpp.TransferErr* e, FlowSshCpp.TransferErr* s)
    {
        *(int*)e = *(int*)s;
        *(int*)((byte*)e + 4) = *(int*)((byte*)s + 4);
        std.bu* ptr = (std.bu*)((byte*)e + 8);
        *(int*)((byte*)ptr + 20) = 7;
        *(int*)((byte*)ptr + 16) = 0;
        *(short*)ptr = 0;
        apb(ptr, (std.bu*)((byte*)s + 8), 0U, uint.MaxValue);
        return e;
    }

    /// <summary>
    /// Returns the character count stored at +16, not the capacity at +20; for an empty string this
    /// is 0.
    /// </summary>
    internal unsafe static uint GetStringSize(std.bu* e)
    {
        return (uint)(*(int*)((byte*)e + 16));
    }

    internal unsafe static FlowSshCpp.ErrorHandler* GetErrorHandler(FlowSshCpp.nk* e)
    {
        return (FlowSshCpp.ErrorHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.ErrorHandler* DerefErrorHandler(FlowSshCpp.nk* e)
    {
        return (FlowSshCpp.ErrorHandler*)(*(int*)e);
    }

    /// <summary>
    /// ResetRef and ReleaseRef do the same thing: hand the held pointer to bku only when non-null,
    /// then zero the slot so repeated calls are harmless.
    /// </summary>
    internal unsafe static void ResetRef(FlowSshCpp.nl* e)
    {
        FlowSshCpp.RefCountable* ptr = (FlowSshCpp.RefCountable*)(*(int*)e);
        if (ptr != null)
        {
            bku(ptr);
        }
        *(int*)e = 0;
    }

    internal unsafe static void ReleaseRef(FlowSshCpp.nl* e)
    {
        FlowSshCpp.RefCountable* ptr = (FlowSshCpp.RefCountable*)(*(int*)e);
        if (ptr != null)
        {
            bku(ptr);
        }
        *(int*)e = 0;
    }

    /// <summary>
    /// InterlockedCompareExchange with exchange and comparand both 0 leaves the value at offset 8
    /// unchanged in every case, so it serves as an atomic read of the count; the result is true
    /// only when that count is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsUnreferenced(FlowSshCpp.cb* e)
    {
        return InterlockedCompareExchange((int*)((byte*)e + 8), 0, 0) == 0;
    }

    /// <summary>
    /// Zeroing the slot gives an empty reference that GetClient and DerefClient return as null.
    /// </summary>
    internal unsafe static FlowSshCpp.dh* InitClientRef(FlowSshCpp.dh* e)
    {
        *(int*)e = 0;
        return e;
    }

    internal unsafe static FlowSshCpp.Client* GetClient(FlowSshCpp.dh* e)
    {
        return (FlowSshCpp.Client*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.Client* DerefClient(FlowSshCpp.dh* e)
    {
        return (FlowSshCpp.Client*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.ReceiveHandler* GetReceiveHandler(FlowSshCpp.gd* e)
    {
        return (FlowSshCpp.ReceiveHandler*)(*(int*)e);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsUnreferenced(FlowSshCpp.cg* e)
    {
        return InterlockedCompareExchange((int*)((byte*)e + 8), 0, 0) == 0;
    }

    /// <summary>
    /// An empty vector has begin, end and capacity end all 0, so size and capacity both compute to
    /// 0.
    /// </summary>
    internal unsafe static std.di* InitFileInfoVector(std.di* e)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(int*)((byte*)e + 8) = 0;
        return e;
    }

    /// <summary>
    /// Starts from the empty state and then calls bya with _Count, which depends on the three slots
    /// being zero first.
    /// </summary>
    internal unsafe static std.di* InitFileInfoVector(std.di* e, uint _Count)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(int*)((byte*)e + 8) = 0;
        bya(e, _Count);
        return e;
    }

    /// <summary>
    /// Iterators are a bare FileInfo pointer in their first int, so begin copies the begin slot and
    /// end copies the slot at +4.
    /// </summary>
    internal unsafe static std.my* FileInfoVectorBegin(std.di* e, std.my* s)
    {
        *(int*)s = *(int*)e;
        return s;
    }

    internal unsafe static std.nm* FileInfoVectorEnd(std.di* e, std.nm* s)
    {
        *(int*)s = *(int*)((byte*)e + 4);
        return s;
    }

    internal unsafe static std.my* FileInfoVectorEnd(std.di* e, std.my* s)
    {
        *(int*)s = *(int*)((byte*)e + 4);
        return s;
    }

    /// <summary>
    /// Element address is begin plus _Pos times 184 with no bounds check; for example, _Pos 3 with
    /// begin 0x1000 gives 0x1228.
    /// </summary>
    internal unsafe static FlowSshCpp.FileInfo* FileInfoVectorAt(std.di* e, uint _Pos)
    {
        return (FlowSshCpp.FileInfo*)((int)(_Pos * 184U) + *(int*)e);
    }

    /// <summary>
    /// Only records the pointer; FreeWideString later passes a non-zero value to cdy, and
    /// GetWideString returns it unchanged.
    /// </summary>
    internal unsafe static FlowSshCpp.nn* InitWideString(FlowSshCpp.nn* e, char* ptr)
    {
        *(int*)e = (int)ptr;
        return e;
    }

    /// <summary>
    /// A zero slot is skipped, so an empty holder can be freed without a call into cdy.
    /// </summary>
    internal unsafe static void FreeWideString(FlowSshCpp.nn* e)
    {
        uint num = (uint)(*(int*)e);
        if (num != 0U)
        {
            cdy(num);
        }
    }

    internal unsafe static char* GetWideString(FlowSshCpp.nn* e)
    {
        return (char*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.Keypair* GetKeypair(FlowSshCpp.iw* e)
    {
        return (FlowSshCpp.Keypair*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.Keypair* DerefKeypair(FlowSshCpp.iw* e)
    {
        return (FlowSshCpp.Keypair*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.ProgressHandler* GetProgressHandler(FlowSshCpp.hn* e)
    {
        return (FlowSshCpp.ProgressHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.ForwardingHandler* GetForwardingHandler(FlowSshCpp.ho* e)
    {
        return (FlowSshCpp.ForwardingHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.RealPathHandler* GetRealPathHandler(FlowSshCpp.hp* e)
    {
        return (FlowSshCpp.RealPathHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.StatHandler* GetStatHandler(FlowSshCpp.hq* e)
    {
        return (FlowSshCpp.StatHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.SftpHandler* GetSftpHandler(FlowSshCpp.hr* e)
    {
        return (FlowSshCpp.SftpHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.ListHandler* GetListHandler(FlowSshCpp.hs* e)
    {
        return (FlowSshCpp.ListHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.TransferHandler* GetTransferHandler(FlowSshCpp.ht* e)
    {
        return (FlowSshCpp.TransferHandler*)(*(int*)e);
    }

    internal unsafe static std.bu* AssignStringOperator(std.bu* pdest, std.bu* _Right)
    {
        return byz(pdest, _Right, 0U, uint.MaxValue);
    }

    internal unsafe static FlowSshCpp.df* InitRef(FlowSshCpp.df* e)
    {
        *(int*)e = 0;
        return e;
    }

    internal unsafe static void ReleaseRef(FlowSshCpp.df* e)
    {
        FlowSshCpp.RefCountable* ptr = (FlowSshCpp.RefCountable*)(*(int*)e);
        if (ptr != null)
        {
            bku(ptr);
        }
        *(int*)e = 0;
    }

    internal unsafe static FlowSshCpp.ReceiveHandler* DerefReceiveHandler(FlowSshCpp.gd* e)
    {
        return (FlowSshCpp.ReceiveHandler*)(*(int*)e);
    }

    /// <summary>
    /// Capacity is (capacity end minus begin) divided by 184; with 920 bytes reserved this gives 5
    /// elements.
    /// </summary>
    internal unsafe static uint FileInfoVectorCapacity(std.di* e)
    {
        return (uint)(*(int*)((byte*)e + 8) - *(int*)e) / 184U;
    }

    internal unsafe static std.nm* FileInfoVectorBegin(std.di* pdest, std.nm* s)
    {
        *(int*)s = *(int*)pdest;
        return s;
    }

    /// <summary>
    /// 23342213 is the largest element count whose total size fits in 32 bits: 2^32 / 184 =
    /// 23342213.56, rounded down.
    /// </summary>
    internal unsafe static uint FileInfoVectorMaxSize(std.di* _Al)
    {
        return 23342213U;
    }

    /// <summary>
    /// The allocator argument is not read; only the three pointer slots are zeroed.
    /// </summary>
    internal unsafe static std.dx* InitVectorValue(std.dx* e, std.dy* _Al)
    {
        *(int*)e = 0;
        *(int*)((byte*)e + 4) = 0;
        *(int*)((byte*)e + 8) = 0;
        return e;
    }

    internal unsafe static std.dy* InitFileInfoAllocator(std.dy* p)
    {
        return p;
    }

    [SpecialName]
    internal unsafe static std.dy* InitFileInfoAllocator(std.dy* p, std.dy* s)
    {
        return p;
    }

    /// <summary>
    /// The allocator argument is not read; element count and a zero second argument go straight to
    /// bzw.
    /// </summary>
    internal unsafe static FlowSshCpp.FileInfo* AllocateFileInfos(std.dy* _Alval, uint _Count)
    {
        return bzw(_Count, 0);
    }

    internal unsafe static FlowSshCpp.ProgressHandler* DerefProgressHandler(FlowSshCpp.hn* e)
    {
        return (FlowSshCpp.ProgressHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.ForwardingHandler* DerefForwardingHandler(FlowSshCpp.ho* e)
    {
        return (FlowSshCpp.ForwardingHandler*)(*(int*)e);
    }

    internal unsafe static std.nm* InitIterator(std.nm* e, FlowSshCpp.FileInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }

    internal unsafe static std.my* InitIterator(std.my* e, FlowSshCpp.FileInfo* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)e = (int)_Parg;
        return e;
    }

    internal unsafe static FlowSshCpp.RealPathHandler* DerefRealPathHandler(FlowSshCpp.hp* e)
    {
        return (FlowSshCpp.RealPathHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.StatHandler* DerefStatHandler(FlowSshCpp.hq* e)
    {
        return (FlowSshCpp.StatHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.SftpHandler* DerefSftpHandler(FlowSshCpp.hr* e)
    {
        return (FlowSshCpp.SftpHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.ListHandler* DerefListHandler(FlowSshCpp.hs* e)
    {
        return (FlowSshCpp.ListHandler*)(*(int*)e);
    }

    internal unsafe static FlowSshCpp.TransferHandler* DerefTransferHandler(FlowSshCpp.ht* e)
    {
        return (FlowSshCpp.TransferHandler*)(*(int*)e);
    }

    internal unsafe static std.bu* AssignString(std.bu* e, std.bu* _Right)
    {
        return byz(e, _Right, 0U, uint.MaxValue);
    }

    internal unsafe static FlowSshCpp.du* InitRef(FlowSshCpp.du* e)
    {
        *(int*)e = 0;
        return e;
    }

    internal unsafe static FlowSshCpp.no* InitRef(FlowSshCpp.no* e)
    {
        *(int*)e = 0;
        return e;
    }

    internal unsafe static uint FileInfoAllocatorMaxSize(std.dy* _Al)
    {
        return 23342213U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorNotEqual(std.my* e, std.my* _Right)
    {
        return *(int*)e != *(int*)_Right;
    }

    /// <summary>
    /// Computes the new capacity: grow by half when that stays within the 23342213-element limit,
    /// otherwise fall back to 0, and in both cases never return less than _Count. For example,
    /// capacity 10 and _Count 11 gives 10 + 5 = 15; capacity 10 and _Count 20 gives 20.
    /// </summary>
    internal unsafe static uint GrowFileInfoVector(std.di* e, uint _Count)
    {
        uint result;
        // Checks limit minus half the capacity against the capacity instead of adding the two, so
        // the test cannot wrap around uint.
        if (23342213U - ((uint)(*(int*)((byte*)e + 8) - *(int*)e) / 184U >> 1) < (uint)(*(int*)((byte*)e + 8) - *(int*)e) / 184U)
        {
            result = 0U;
        }
        else
        {
            result = ((uint)(*(int*)((byte*)e + 8) - *(int*)e) / 184U >> 1) + (uint)(*(int*)((byte*)e + 8) - *(int*)e) / 184U;
        }
        // The requested count wins whenever plain growth falls short, including when the overflow
        // branch set result to 0.
        if (result < _Count)
        {
            result = _Count;
        }
        return result;
    }

    /// <summary>
    /// _Off counts elements, so the byte step is _Off * 184; a negative _Off moves backwards.
    /// </summary>
    internal unsafe static std.nm* AdvanceIterator(std.nm* e, int _Off)
    {
        *(int*)e += _Off * 184;
        return e;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorEqual(std.my* e, std.my* _Right)
    {
        return *(int*)e == *(int*)_Right;
    }

    internal unsafe static std.my* AdvanceIterator(std.my* e, int _Off)
    {
        *(int*)e += _Off * 184;
        return e;
    }

    internal unsafe static void VerifyIteratorRange(std.my* _First, std.my* _Last)
    {
    }

    /// <summary>
    /// The forward-iterator tag picks the range overload of cag; the tag carries no data.
    /// </summary>
    internal unsafe static void InsertFileInfoRange(std.di* e, std.my _Where, std.my _First, std.my _Last)
    {
        std.forward_iterator_tag iteratorTag = new std.forward_iterator_tag();
        cag(e, _Where, _First, _Last, iteratorTag);
    }

    internal unsafe static FlowSshCpp.FileInfo* MoveFileInfosUninitialized(std.di* _Alval, FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Last, FlowSshCpp.FileInfo* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = new std._Nonscalar_ptr_iterator_tag();
        // The allocator handed to cao sits 12 bytes into the object passed as _Alval, directly
        // after its three pointer slots.
        return cao(_First, _Last, _Ptr, (std.dy*)((byte*)_Alval + 12), 0, _Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static void FillFileInfosUninitialized(FlowSshCpp.FileInfo* _First, uint _Count, FlowSshCpp.FileInfo* _Pval, std.dy* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = new std._Nonscalar_ptr_iterator_tag();
        caj(_First, _Count, _Pval, _Al, 0, _Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Assigns each source FileInfo onto an already-built destination and returns the position
    /// after the last one written; an empty range returns _Dest untouched.
    /// </summary>
    internal unsafe static FlowSshCpp.FileInfo* CopyFileInfos(FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Last, FlowSshCpp.FileInfo* _Dest)
    {
        FlowSshCpp.FileInfo* dest = _Dest;
        FlowSshCpp.FileInfo* source = _First;
        if (_First != _Last)
        {
            // The byte distance from destination to source stays the same on every step, so dest +
            // offset always addresses the current source element for the FileAttrs copy.
            int offset = (int)((byte*)_First - (byte*)_Dest);
            do
            {
                apb((std.bu*)dest, (std.bu*)source, 0U, uint.MaxValue);
                AssignFileAttrs((FlowSshCpp.FileAttrs*)((byte*)dest + 32), (FlowSshCpp.FileAttrs*)((byte*)dest + offset + 32));
                dest = (FlowSshCpp.FileInfo*)((byte*)dest + 184);
                source = (FlowSshCpp.FileInfo*)((byte*)source + 184);
            }
            while (source != _Last);
        }
        return dest;
    }

    /// <summary>
    /// Measures a zero-terminated wide string and then passes pointer and length to byz. For "ab"
    /// the scan stops at index 2, the byte difference is 4, and shifting right by one gives 2
    /// characters.
    /// </summary>
    internal unsafe static std.bu* AssignStringOperator(std.bu* e, char* _Ptr)
    {
        char* ptr = _Ptr;
        // An empty input skips the loop, so the length works out as 0.
        if (*(short*)_Ptr != 0)
        {
            do
            {
                // 2 / 2 is 1, so each step moves one char (two bytes).
                ptr += 2 / 2;
            }
            while (*(short*)ptr != 0);
        }
        uint length = (uint)((int)((byte*)ptr - (byte*)_Ptr) >> 1);
        return byz(e, _Ptr, length);
    }

    /// <summary>
    /// Only acts when the requested capacity is at least the current length and differs from the
    /// current capacity.
    /// </summary>
    internal unsafe static void ReserveString(std.bu* e, uint _Newcap)
    {
        uint size = (uint)(*(int*)((byte*)e + 16));
        if (size <= _Newcap && *(int*)((byte*)e + 20) != (int)_Newcap)
        {
            uint old_cap = size;
            // When apj returns true, the old length is written back and a terminator is placed
            // after it, so the string keeps its contents at the new capacity.
            if (apj(e, _Newcap, true))
            {
                *(int*)((byte*)e + 16) = (int)old_cap;
                char* ptr;
                // With capacity 8 or more the characters live in a separate buffer whose pointer
                // is at offset 0; below 8 they live inline at the start of the object.
                if (8U <= (uint)(*(int*)((byte*)e + 20)))
                {
                    ptr = (char*)(*(int*)e);
                }
                else
                {
                    ptr = (char*)e;
                }
                *(short*)((byte*)ptr + (int)(old_cap * 2U)) = 0;
            }
        }
    }

    internal unsafe static std.bu* AssignString(std.bu* e, char* _Ptr)
    {
        char* ptr = _Ptr;
        if (*(short*)_Ptr != 0)
        {
            do
            {
                ptr += 2 / 2;
            }
            while (*(short*)ptr != 0);
        }
        uint length = (uint)((int)((byte*)ptr - (byte*)_Ptr) >> 1);
        return byz(e, _Ptr, length);
    }

    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* _Arg, std.my* _Desc)
    {
        return _Arg;
    }

    internal unsafe static FlowSshCpp.FileInfo* MoveFileInfos(FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Last, FlowSshCpp.FileInfo* _Dest, std.dy* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = new std._Nonscalar_ptr_iterator_tag();
        return cao(_First, _Last, _Dest, _Al, 0, _Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static FlowSshCpp.FileInfo* UnwrapFileInfo(FlowSshCpp.FileInfo* _Unwrapped)
    {
        return null;
    }

    /// <summary>
    /// Same element-by-element assignment as the three-argument CopyFileInfos, indexing source and
    /// destination directly; it returns the end of the written range.
    /// </summary>
    internal unsafe static FlowSshCpp.FileInfo* CopyFileInfos(FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Last, FlowSshCpp.FileInfo* _Dest, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
        if (_First != _Last)
        {
            do
            {
                apb((std.bu*)_Dest, (std.bu*)_First, 0U, uint.MaxValue);
                AssignFileAttrs((FlowSshCpp.FileAttrs*)((byte*)_Dest + 32), (FlowSshCpp.FileAttrs*)((byte*)_First + 32));
                _Dest = (FlowSshCpp.FileInfo*)((byte*)_Dest + 184);
                _First = (FlowSshCpp.FileInfo*)((byte*)_First + 184);
            }
            while (_First != _Last);
        }
        return _Dest;
    }

    internal unsafe static void DestroyFileInfos(std.di* _Al, FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Last)
    {
    }

    internal unsafe static FlowSshCpp.FileInfo* CopyFileInfoRangeUninitialized(std.di* _Alval, std.my _First, std.my _Last, FlowSshCpp.FileInfo* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = new std._Nonscalar_ptr_iterator_tag();
        return cbc(_First, _Last, _Ptr, (std.dy*)((byte*)_Alval + 12), _Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Returns where the old first element lands after rotation: first plus (last minus mid). With
    /// six elements and mid at index 4, that is index 2. Nothing is moved when either half is
    /// empty.
    /// </summary>
    internal unsafe static FlowSshCpp.FileInfo* RotateFileInfos(FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Mid, FlowSshCpp.FileInfo* _Last)
    {
        if (_First != _Mid && _Mid != _Last)
        {
            RotateFileInfoCycles(_First, _Mid, _Last, null, null);
            // Dividing by 184 and multiplying back keeps the offset a whole number of elements.
            _First = (FlowSshCpp.FileInfo*)((byte*)_First + ((byte*)_Last - (byte*)_Mid) / 184L * 184L);
        }
        return _First;
    }

    internal unsafe static void ConstructFileInfo(std.dy* _Alval, FlowSshCpp.FileInfo* _Pdest, FlowSshCpp.FileInfo* _Src)
    {
        car(_Alval, _Pdest, _Src);
    }

    internal unsafe static FlowSshCpp.FileInfo* UncheckedPointer(FlowSshCpp.FileInfo* _Arg)
    {
        return _Arg;
    }

    internal unsafe static FlowSshCpp.FileInfo* CopyFileInfoRange(std.my _First, std.my _Last, FlowSshCpp.FileInfo* _Dest, std.dy* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag = new std._Nonscalar_ptr_iterator_tag();
        return cbc(_First, _Last, _Dest, _Al, _Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static FlowSshCpp.FileInfo* SourcePointer(FlowSshCpp.FileInfo* _Src)
    {
        return _Src;
    }

    internal unsafe static std.random_access_iterator_tag* PointerCategory(std.random_access_iterator_tag* _Arg, FlowSshCpp.FileInfo** pointer)
    {
        return _Arg;
    }

    internal unsafe static void RotateFileInfosByTag(FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Mid, FlowSshCpp.FileInfo* _Last, std.random_access_iterator_tag iteratorTag)
    {
        RotateFileInfoCycles(_First, _Mid, _Last, null, null);
    }

    /// <summary>
    /// Counts whole 184-byte elements from _First to _Last; a 552-byte span gives 3.
    /// </summary>
    internal unsafe static int FileInfoDistance(FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Last)
    {
        return (int)(((byte*)_Last - (byte*)_First) / 184L);
    }

    internal unsafe static void AdvanceFileInfoPointer(FlowSshCpp.FileInfo** _Where, int _Off)
    {
        *(int*)_Where += _Off * 184;
    }

    internal unsafe static FlowSshCpp.FileInfo* CheckedPointer(FlowSshCpp.FileInfo* _Arg)
    {
        return _Arg;
    }

    internal unsafe static int IteratorDistance(std.my* _First, std.my* _Last)
    {
        return (*(int*)_First - *(int*)_Last) / 184;
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategoryTag(std.my* e, FlowSshCpp.FileInfo** _Src)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal unsafe static int* DistanceType(FlowSshCpp.FileInfo* e)
    {
        return null;
    }

    /// <summary>
    /// Rotates [_First, _Last) so _Mid becomes the first element. The elements split into
    /// gcd(count, shift) independent cycles, and each cycle is walked by swapping neighbours shift
    /// elements apart. The last two parameters are not read.
    /// </summary>
    internal unsafe static void RotateFileInfoCycles(FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Mid, FlowSshCpp.FileInfo* _Last, int* distanceTag, FlowSshCpp.FileInfo* valueTag)
    {
        // shift is the element count of the left part and count the whole range.
        int shift = (int)(((byte*)_Mid - (byte*)_First) / 184L);
        int count = (int)(((byte*)_Last - (byte*)_First) / 184L);
        int cycles = count;
        int divisor = shift;
        if (shift != 0)
        {
            // Euclid's algorithm leaves the gcd in cycles. For count 6 and shift 4: 6 % 4 = 2,
            // then 4 % 2 = 0, so cycles is 2.
            do
            {
                int remainder = cycles % divisor;
                cycles = divisor;
                divisor = remainder;
            }
            while (divisor != 0);
        }
        // When the gcd equals count, for example shift 0, no element would move and the loop is
        // skipped.
        if (cycles < count && 0 < cycles)
        {
            uint shiftBytes = (uint)(shift * 184);
            // Each cycle starts at first plus its cycle index, counting down from the gcd to 1.
            FlowSshCpp.FileInfo* start = (FlowSshCpp.FileInfo*)(cycles * 184L + (byte*)_First);
            do
            {
                FlowSshCpp.FileInfo* hole = start;
                FlowSshCpp.FileInfo* first;
                // A step that lands exactly on _Last wraps to _First.
                if ((int)shiftBytes + (byte*)start == (byte*)_Last)
                {
                    first = _First;
                }
                else
                {
                    first = (FlowSshCpp.FileInfo*)((int)shiftBytes + (byte*)start);
                }
                FlowSshCpp.FileInfo* current = first;
                FlowSshCpp.FileInfo* next;
                // Moving by shift and wrapping past the end visits each slot of the cycle once.
                // For count 6, shift 4 and start index 2, this swaps 2 with 0 and then 0 with 4,
                // and the walk ends when the next position is the start again.
                do
                {
                    cbm(hole, current);
                    hole = current;
                    // remaining is how many elements lie from current to the end; when shift is
                    // not smaller, the step wraps to index shift - remaining.
                    int remaining = (int)(((byte*)_Last - (byte*)current) / 184L);
                    if (shift < remaining)
                    {
                        next = (FlowSshCpp.FileInfo*)((int)shiftBytes + (byte*)current);
                    }
                    else
                    {
                        next = (FlowSshCpp.FileInfo*)((shift - remaining) * 184L + (byte*)_First);
                    }
                    current = next;
                }
                while (next != start);
                cycles--;
                // The next cycle starts one element lower, so the cycles covered are gcd down to
                // 1.
                start = (FlowSshCpp.FileInfo*)((byte*)start - 184);
            }
            while (cycles > 0);
        }
    }

    /// <summary>
    /// Adds rather than assigns, so the caller can accumulate distances over several ranges in
    /// *_Off.
    /// </summary>
    internal unsafe static void AddFileInfoDistance(FlowSshCpp.FileInfo* _First, FlowSshCpp.FileInfo* _Last, int* _Off, std.random_access_iterator_tag iteratorTag)
    {
        *_Off += (int)(((byte*)_Last - (byte*)_First) / 184L);
    }

    internal unsafe static void AdvanceFileInfoPointer(FlowSshCpp.FileInfo** _Where, int _Off, std.random_access_iterator_tag iteratorTag)
    {
        *(int*)_Where += _Off * 184;
    }

    internal unsafe static FlowSshCpp.FileInfo* DerefIterator(std.my* e)
    {
        return (FlowSshCpp.FileInfo*)(*(int*)e);
    }

    /// <summary>
    /// Pre-increment: moves one 184-byte element forward and returns the same iterator.
    /// </summary>
    internal unsafe static std.my* IncrementIterator(std.my* e)
    {
        *(int*)e += 184;
        return e;
    }

    internal unsafe static void ConstructFileInfoCopy(std.dy* _Alval, FlowSshCpp.FileInfo* _Pdest, FlowSshCpp.FileInfo* _Src)
    {
        cbn(_Pdest, _Src);
    }

    internal unsafe static void SwapFileInfos(FlowSshCpp.FileInfo* _Left, FlowSshCpp.FileInfo* _Right)
    {
        cbm(_Left, _Right);
    }

    internal unsafe static void ConstructFileInfoValue(std.dy* _Alval, FlowSshCpp.FileInfo* _Ptr, FlowSshCpp.FileInfo* _Val)
    {
        cbn(_Ptr, _Val);
    }

    internal unsafe static FlowSshCpp.FileInfo* ForwardPointer(FlowSshCpp.FileInfo* _Arg)
    {
        return _Arg;
    }

    internal unsafe static FlowSshCpp.FileInfo* MovePointer(FlowSshCpp.FileInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// uint.MaxValue marks that no DllMain reason has been recorded.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDllMainReasonSet()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// Reason value 1 is the Windows DLL_PROCESS_ATTACH code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessAttach()
    {
        return __native_dllmain_reason == 1U;
    }

    /// <summary>
    /// Reason value 0 is the Windows DLL_PROCESS_DETACH code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsProcessDetach()
    {
        return __native_dllmain_reason == 0U;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsVcclritReasonSet()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }

    /// <summary>
    /// True when no DllMain reason is recorded, when a vcclrit reason is recorded, or when the
    /// DllMain reason is neither attach nor detach (for example thread attach, 2).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeInitAllowed()
    {
        return __native_dllmain_reason == uint.MaxValue || __native_vcclrit_reason != uint.MaxValue || (__native_dllmain_reason != 1U && __native_dllmain_reason != 0U);
    }

    /// <summary>
    /// Throws unconditionally and keeps both the first failure and the one that followed it.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }
}
