/*
 * Lets native memory refer to managed handler, client and channel objects through GCHandles, and
 * clears native reference-counted pointers and std containers. Each GCHandle's value is stored in
 * the first 32-bit word of a holder, either strong (GCHandleType.Normal keeps the object alive) or
 * weak (the object can still be collected). GetHandleType reports, for each holder type, the same
 * kind that its HoldStrong or HoldWeak allocates. A strong holder is filled by HoldStrong, or by
 * ConstructEmpty with no target, can be emptied by TakeHandler, and is still given to FreeHandle,
 * which frees the handle and zeroes the word. Release hands non-null reference-counted pointers to
 * bku and zeroes the slot, and the std helpers measure, range-check and tear down wide strings and
 * a vector of FileInfo by raw offsets.
 */
using Zennonia.FlowSshNet;
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	#region Handle holders

	internal static unsafe void FreeHandle(ih* hh)
	{
		// Reads back the handle value that HoldStrong wrote into the holder's first word. The word
		// must still hold a live handle, because converting a zero word to a GCHandle throws
		// InvalidOperationException.
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		// After Free the handle no longer keeps its target alive. The word is then zeroed, so it
		// stops naming the released handle.
		gc.Free();

		*(int*)hh = 0;
	}

	/// <summary>
	/// Takes the handler out of a strong holder: the target is read, then cleared, and the handle
	/// itself stays allocated until FreeHandle is called on the same holder.
	/// </summary>
	internal static unsafe RealPathHandler TakeHandler(ih* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		// Reading must come before clearing; with the two steps swapped the method would always
		// return null.
		var h = gc.Target;
		gc.Target = null;

		// A cleared or never-set target returns null here, and a target of another type throws
		// InvalidCastException.
		return (RealPathHandler)h;
	}

	/// <summary>
	/// Returns hh itself, so the call can be used inside an initialising expression. The weak
	/// handle lets h be collected, after which its Target reads null.
	/// </summary>
	internal static unsafe ii* ConstructWeak(ii* hh, RealPathHandler h)
	{
		// The handle value goes into the holder's first word, where FreeHandle(ii*) later reads it
		// back.
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();

		return hh;
	}

	/// <summary>
	/// Frees the handle the same way as the strong FreeHandle overloads. Freeing a weak handle has
	/// no effect on whether its target is collected.
	/// </summary>
	internal static unsafe void FreeHandle(ii* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		gc.Free();

		*(int*)hh = 0;
	}

	/// <summary>
	/// Allocates a strong handle with no target, so the holder word names a valid handle from the
	/// start. TakeHandler and FreeHandle can then run on it, and TakeHandler returns null if no
	/// target was ever set.
	/// </summary>
	internal static unsafe ij* ConstructEmpty(ij* hh)
	{
		var hptr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();

		return hh;
	}

	internal static unsafe void FreeHandle(ij* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		gc.Free();

		*(int*)hh = 0;
	}

	/// <summary>
	/// Same read-then-clear as the RealPathHandler overload, here for StatHandler targets held in
	/// an ij holder.
	/// </summary>
	internal static unsafe StatHandler TakeHandler(ij* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		var h = gc.Target;
		gc.Target = null;

		return (StatHandler)h;
	}

	/// <summary>
	/// Weak counterpart for StatHandler; ConstructWeak and HoldWeak on ik allocate the same kind of
	/// handle.
	/// </summary>
	internal static unsafe ik* ConstructWeak(ik* hh, StatHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();

		return hh;
	}

	internal static unsafe void FreeHandle(ik* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		gc.Free();

		*(int*)hh = 0;
	}

	internal static unsafe il* ConstructEmpty(il* hh)
	{
		var hptr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();

		return hh;
	}

	internal static unsafe void FreeHandle(il* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		gc.Free();

		*(int*)hh = 0;
	}

	/// <summary>
	/// Takes the SftpHandler out of an il holder; the holder must still be passed to
	/// FreeHandle(il*) afterwards.
	/// </summary>
	internal static unsafe SftpHandler TakeHandler(il* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		var h = gc.Target;
		gc.Target = null;

		return (SftpHandler)h;
	}

	internal static unsafe im* ConstructWeak(im* hh, SftpHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();

		return hh;
	}

	internal static unsafe void FreeHandle(im* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		gc.Free();

		*(int*)hh = 0;
	}

	/// <summary>
	/// Gives an io holder a targetless strong handle, matching the Normal kind that
	/// GetHandleType(io*) reports.
	/// </summary>
	internal static unsafe io* ConstructEmpty(io* hh)
	{
		var hptr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();

		return hh;
	}

	internal static unsafe void FreeHandle(io* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		gc.Free();

		*(int*)hh = 0;
	}

	/// <summary>
	/// Takes the ListHandler out of an io holder using the same read-then-clear sequence.
	/// </summary>
	internal static unsafe ListHandler TakeHandler(io* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		var h = gc.Target;
		gc.Target = null;

		return (ListHandler)h;
	}

	internal static unsafe ip* ConstructWeak(ip* hh, ListHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();

		return hh;
	}

	internal static unsafe void FreeHandle(ip* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		gc.Free();

		*(int*)hh = 0;
	}

	internal static unsafe iq* ConstructEmpty(iq* hh)
	{
		var hptr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();

		return hh;
	}

	internal static unsafe void FreeHandle(iq* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		gc.Free();

		*(int*)hh = 0;
	}

	/// <summary>
	/// Takes the TransferHandler out of an iq holder using the same read-then-clear sequence.
	/// </summary>
	internal static unsafe TransferHandler TakeHandler(iq* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		var h = gc.Target;
		gc.Target = null;

		return (TransferHandler)h;
	}

	internal static unsafe ir* ConstructWeak(ir* hh, TransferHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();

		return hh;
	}

	internal static unsafe void FreeHandle(ir* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		gc.Free();

		*(int*)hh = 0;
	}

	/// <summary>
	/// ClientSftpChannel holders are only ever given weak handles here, so the channel can still be
	/// collected while native memory refers to it.
	/// </summary>
	internal static unsafe it* ConstructWeak(it* hh, ClientSftpChannel h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();

		return hh;
	}

	internal static unsafe void FreeHandle(it* hh)
	{
		var ptr = new IntPtr(*(int*)hh);
		var gc = (GCHandle)ptr;
		gc.Free();

		*(int*)hh = 0;
	}

	#endregion
	#region Reference-counted pointers

	/// <summary>
	/// Reads the first word as a RefCountable address, passes it to bku only when it is non-null,
	/// and zeroes the word either way. A second Release on the same slot therefore finds zero and
	/// calls nothing.
	/// </summary>
	internal static unsafe void Release(FlowSshCpp.iu* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			// The null check lets a slot that never held an object be released without calling
			// bku.
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	/// <summary>
	/// Every Release overload below repeats the same read, null-check, bku and zero sequence for
	/// its own slot type.
	/// </summary>
	internal static unsafe void Release(FlowSshCpp.iv* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.iw* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.ix* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.iy* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.iz* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.ja* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.jb* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.jc* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.jd* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.je* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.jf* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.jg* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.jh* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.ji* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.jj* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.jk* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	internal static unsafe void Release(FlowSshCpp.jl* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	/// <summary>
	/// Same pattern as the Release overloads above.
	/// </summary>
	internal static unsafe void Release(FlowSshCpp.jm* static_this)
	{
		var obj = (FlowSshCpp.RefCountable*)*(int*)static_this;
		if (obj != null)
		{
			bku(obj);
		}

		*(int*)static_this = 0;
	}

	#endregion
	#region std

	/// <summary>
	/// Measures the NUL-terminated wide string s and passes the target, s and the character count
	/// to apb. For "ab" the loop stops with s2 two chars past s, so num is 2.
	/// </summary>
	internal static unsafe std.bu* std_string_WCHAR_M_assign(std.bu* static_this, char* s)
	{
		char* s2 = s;
		// Checking before the do-while keeps an empty string at num 0. Without it the loop would
		// step past the terminator before testing it.
		if (*(short*)s != 0)
		{
			do
			{
				s2++;
			} while (*(short*)s2 != 0);
		}

		// Subtracting char pointers counts 16-bit units, not bytes.
		uint num = (uint)(s2 - s);
		return apb(static_this, s, num);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool std_string_WCHAR_M_inside(std.bu* _Bx, char* _Ptr)
	{
		if (_Ptr != null)
		{
			// The word at offset 20 is the capacity in characters. At 8 or more, the text lives in
			// a separate buffer whose address is the first word; below that it is stored inline
			// starting at _Bx.
			uint num = (uint)(*(int*)((byte*)_Bx + 20));
			char* _Bx2;
			if (8u <= num)
			{
				_Bx2 = (char*)*(int*)_Bx;
			}
			else
			{
				_Bx2 = (char*)_Bx;
			}

			// The lower bound is inclusive: _Ptr equal to the first character counts as inside.
			if ((nuint)_Ptr >= (nuint)_Bx2)
			{
				char* _Bx3;
				if (8u <= num)
				{
					_Bx3 = (char*)*(int*)_Bx;
				}
				else
				{
					_Bx3 = (char*)_Bx;
				}

				// The upper bound adds the length at offset 16, scaled to two bytes per char, and
				// is exclusive. With capacity 7 and length 3, _Ptr at _Bx plus 2 bytes is index 1
				// and gives true, while _Bx plus 6 bytes is index 3 and gives false.
				if ((nuint)(_Bx3 + *(int*)((byte*)_Bx + 16)) > (nuint)_Ptr)
				{
					return true;
				}
			}
		}

		// A null _Ptr also ends here, without reading the string at all.
		return false;
	}

	/// <summary>
	/// Returns outptr without writing to it, so its contents are whatever the caller's memory held.
	/// </summary>
	internal static unsafe std.dl* std_list_iterator_Construct(std.dl* outptr)
	{
		return outptr;
	}

	/// <summary>
	/// Empties a vector of FileInfo whose three pointer words sit at offsets 0, 4 and 8, with the
	/// allocator at offset 12.
	/// </summary>
	internal static unsafe void std_vector_FileInfo_Tidy(std.di* static_this)
	{
		// A zero first word means there is no block, so the ced, bfp and delete steps are skipped.
		if (*(int*)static_this != 0)
		{
			// ced is given the vector's start as a _Container_base0 before the elements are handed
			// to bfp.
			ced((std._Container_base0*)static_this);

			std._Nonscalar_ptr_iterator_tag _Nonscalar_ptr_iterator_tag;
			_Nonscalar_ptr_iterator_tag = default;

			// bfp receives the range from the first word up to the word at offset 4, together with
			// the allocator address at offset 12.
			bfp(
				(FlowSshCpp.FileInfo*)*(int*)static_this,
				(FlowSshCpp.FileInfo*)*(int*)((int)static_this + 4),
				(std.dy*)((int)static_this + 12),
				_Nonscalar_ptr_iterator_tag);

			// The block is deleted only after bfp has run over it, because reversing the order
			// would hand bfp freed memory. All three words are then zeroed, even when the first
			// was already zero, which leaves the vector empty and lets Tidy run again.
			delete((void*)*(int*)static_this);
		}

		*(int*)static_this = 0;
		*(int*)((int)static_this + 4) = 0;
		*(int*)((int)static_this + 8) = 0;
	}

	internal static unsafe void std_allocator_Destroy(std.dx* static_this)
	{
	}

	#endregion
	#region Handle holder construction

	/// <summary>
	/// Allocates a strong handle, so h stays alive until its handle is freed or its target cleared.
	/// GetHandleType(hx*) reports Normal to match.
	/// </summary>
	internal static unsafe void HoldStrong(hx* hh, ProgressHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();
	}

	/// <summary>
	/// Weak pairing for ProgressHandler; GetHandleType(hy*) reports Weak.
	/// </summary>
	internal static unsafe void HoldWeak(hy* hh, ProgressHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldStrong(hz* hh, ForwardingHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldWeak(ia* hh, ForwardingHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();
	}

	/// <summary>
	/// ClientBase is only ever held weakly here, so this holder never keeps the client alive.
	/// </summary>
	internal static unsafe void HoldWeak(ib* hh, ClientBase h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldStrong(ic* hh, ReceiveHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldWeak(ie* hh, ReceiveHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldWeak(ig* hh, ClientSessionChannel h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();
	}

	/// <summary>
	/// Strong holder read by TakeHandler(ih*) and FreeHandle(ih*). Unlike ConstructEmpty, it sets
	/// the target when the handle is allocated.
	/// </summary>
	internal static unsafe void HoldStrong(ih* hh, RealPathHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();
	}

	/// <summary>
	/// Allocates the same handle as ConstructWeak(ii*), but returns nothing.
	/// </summary>
	internal static unsafe void HoldWeak(ii* hh, RealPathHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();
	}

	/// <summary>
	/// Strong StatHandler holder; it can later be emptied with TakeHandler(ij*).
	/// </summary>
	internal static unsafe void HoldStrong(ij* hh, StatHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldWeak(ik* hh, StatHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldStrong(il* hh, SftpHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldWeak(im* hh, SftpHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldStrong(io* hh, ListHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldWeak(ip* hh, ListHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldStrong(iq* hh, TransferHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Normal);
		*(int*)hh = (int)hptr.ToPointer();
	}

	internal static unsafe void HoldWeak(ir* hh, TransferHandler h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();
	}

	/// <summary>
	/// Same weak handle as ConstructWeak(it*), without returning the holder pointer.
	/// </summary>
	internal static unsafe void HoldWeak(it* hh, ClientSftpChannel h)
	{
		var hptr = (IntPtr)GCHandle.Alloc(h, GCHandleType.Weak);
		*(int*)hh = (int)hptr.ToPointer();
	}

	#endregion
	#region Native helpers

	/// <summary>
	/// Writes zero into the slot's first word and returns p, so the call can be chained.
	/// </summary>
	internal static unsafe FlowSshCpp.dv* ConstructNull(FlowSshCpp.dv* p)
	{
		*(int*)p = 0;
		return p;
	}

	/// <summary>
	/// Makes the same bfp call as Tidy, with the allocator taken from offset 12 of the vector. The
	/// range is chosen by the caller, and nothing is freed or zeroed.
	/// </summary>
	internal static unsafe void DestroyElements(std.di* static_this, FlowSshCpp.FileInfo* first, FlowSshCpp.FileInfo* last)
	{
		std._Nonscalar_ptr_iterator_tag tag = default;
		bfp(first, last, (std.dy*)((int)static_this + 12), tag);
	}

	/// <summary>
	/// Passes ptr to delete, the same call Tidy uses for the vector's block.
	/// </summary>
	internal static unsafe void Deallocate(std.dy* static_this, FlowSshCpp.FileInfo* ptr, uint count)
	{
		delete((void*)ptr);
	}

	/// <summary>
	/// Each GetHandleType answers from the holder type alone, without reading hh. The answer
	/// matches what HoldStrong (Normal) or HoldWeak (Weak) allocates for that type.
	/// </summary>
	internal static unsafe GCHandleType GetHandleType(hx* hh)
	{
		return GCHandleType.Normal;
	}

	internal static unsafe GCHandleType GetHandleType(hy* hh)
	{
		return GCHandleType.Weak;
	}

	internal static unsafe GCHandleType GetHandleType(hz* hh)
	{
		return GCHandleType.Normal;
	}

	internal static unsafe GCHandleType GetHandleType(ia* hh)
	{
		return GCHandleType.Weak;
	}

	internal static unsafe GCHandleType GetHandleType(ib* hh)
	{
		return GCHandleType.Weak;
	}

	internal static unsafe GCHandleType GetHandleType(ic* hh)
	{
		return GCHandleType.Normal;
	}

	internal static unsafe GCHandleType GetHandleType(ie* hh)
	{
		return GCHandleType.Weak;
	}

	internal static unsafe GCHandleType GetHandleType(ig* hh)
	{
		return GCHandleType.Weak;
	}

	/// <summary>
	/// Normal, as used by HoldStrong(ih*), whose holder TakeHandler(ih*) empties.
	/// </summary>
	internal static unsafe GCHandleType GetHandleType(ih* hh)
	{
		return GCHandleType.Normal;
	}

	internal static unsafe GCHandleType GetHandleType(ii* hh)
	{
		return GCHandleType.Weak;
	}

	internal static unsafe GCHandleType GetHandleType(ij* hh)
	{
		return GCHandleType.Normal;
	}

	internal static unsafe GCHandleType GetHandleType(ik* hh)
	{
		return GCHandleType.Weak;
	}

	internal static unsafe GCHandleType GetHandleType(il* hh)
	{
		return GCHandleType.Normal;
	}

	internal static unsafe GCHandleType GetHandleType(im* hh)
	{
		return GCHandleType.Weak;
	}

	internal static unsafe GCHandleType GetHandleType(io* hh)
	{
		return GCHandleType.Normal;
	}

	internal static unsafe GCHandleType GetHandleType(ip* hh)
	{
		return GCHandleType.Weak;
	}

	internal static unsafe GCHandleType GetHandleType(iq* hh)
	{
		return GCHandleType.Normal;
	}

	internal static unsafe GCHandleType GetHandleType(ir* hh)
	{
		return GCHandleType.Weak;
	}

	/// <summary>
	/// Weak, matching both HoldWeak and ConstructWeak for ClientSftpChannel.
	/// </summary>
	internal static unsafe GCHandleType GetHandleType(it* hh)
	{
		return GCHandleType.Weak;
	}

	internal static unsafe FlowSshCpp.jo* ConstructNull(FlowSshCpp.jo* p)
	{
		*(int*)p = 0;
		return p;
	}

	/// <summary>
	/// Returns the address stored in the slot's first word as a typed pointer; a slot set by
	/// ConstructNull gives null.
	/// </summary>
	internal static unsafe ProgressHandlerCpp* GetPointer(FlowSshCpp.hb* p)
	{
		return (ProgressHandlerCpp*)*(int*)p;
	}

	/// <summary>
	/// Gives the same result as GetPointer for the same slot, and neither one checks for zero.
	/// </summary>
	internal static unsafe ProgressHandlerCpp* DereferencePointer(FlowSshCpp.hb* p)
	{
		return (ProgressHandlerCpp*)*(int*)p;
	}

	internal static unsafe FlowSshCpp.jp* ConstructNull(FlowSshCpp.jp* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe FlowSshCpp.jq* ConstructNull(FlowSshCpp.jq* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe ForwardingHandlerCpp* GetPointer(FlowSshCpp.hd* p)
	{
		return (ForwardingHandlerCpp*)*(int*)p;
	}

	internal static unsafe ForwardingHandlerCpp* DereferencePointer(FlowSshCpp.hd* p)
	{
		return (ForwardingHandlerCpp*)*(int*)p;
	}

	internal static unsafe FlowSshCpp.jr* ConstructNull(FlowSshCpp.jr* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe FlowSshCpp.jt* ConstructNull(FlowSshCpp.jt* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe ReceiveHandlerCpp* GetPointer(FlowSshCpp.hf* p)
	{
		return (ReceiveHandlerCpp*)*(int*)p;
	}

	internal static unsafe ReceiveHandlerCpp* DereferencePointer(FlowSshCpp.hf* p)
	{
		return (ReceiveHandlerCpp*)*(int*)p;
	}

	internal static unsafe FlowSshCpp.ju* ConstructNull(FlowSshCpp.ju* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe FlowSshCpp.jv* ConstructNull(FlowSshCpp.jv* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe RealPathHandlerCpp* GetPointer(FlowSshCpp.hh* p)
	{
		return (RealPathHandlerCpp*)*(int*)p;
	}

	internal static unsafe RealPathHandlerCpp* DereferencePointer(FlowSshCpp.hh* p)
	{
		return (RealPathHandlerCpp*)*(int*)p;
	}

	internal static unsafe FlowSshCpp.jw* ConstructNull(FlowSshCpp.jw* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe StatHandlerCpp* GetPointer(FlowSshCpp.hi* p)
	{
		return (StatHandlerCpp*)*(int*)p;
	}

	internal static unsafe StatHandlerCpp* DereferencePointer(FlowSshCpp.hi* p)
	{
		return (StatHandlerCpp*)*(int*)p;
	}

	internal static unsafe FlowSshCpp.jx* ConstructNull(FlowSshCpp.jx* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe SftpHandlerCpp* GetPointer(FlowSshCpp.hj* p)
	{
		return (SftpHandlerCpp*)*(int*)p;
	}

	internal static unsafe SftpHandlerCpp* DereferencePointer(FlowSshCpp.hj* p)
	{
		return (SftpHandlerCpp*)*(int*)p;
	}

	internal static unsafe FlowSshCpp.jy* ConstructNull(FlowSshCpp.jy* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe ListHandlerCpp* GetPointer(FlowSshCpp.hk* p)
	{
		return (ListHandlerCpp*)*(int*)p;
	}

	internal static unsafe ListHandlerCpp* DereferencePointer(FlowSshCpp.hk* p)
	{
		return (ListHandlerCpp*)*(int*)p;
	}

	internal static unsafe FlowSshCpp.jz* ConstructNull(FlowSshCpp.jz* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe TransferHandlerCpp* GetPointer(FlowSshCpp.hl* p)
	{
		return (TransferHandlerCpp*)*(int*)p;
	}

	internal static unsafe TransferHandlerCpp* DereferencePointer(FlowSshCpp.hl* p)
	{
		return (TransferHandlerCpp*)*(int*)p;
	}

	internal static unsafe FlowSshCpp.ka* ConstructNull(FlowSshCpp.ka* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe FlowSshCpp.kg* ConstructNull(FlowSshCpp.kg* p)
	{
		*(int*)p = 0;
		return p;
	}

	/// <summary>
	/// Same bfp call as DestroyElements, but the allocator pointer is passed in directly instead of
	/// being taken from a vector.
	/// </summary>
	internal static unsafe void DestroyRange(FlowSshCpp.FileInfo* first, FlowSshCpp.FileInfo* last, std.dy* alloc)
	{
		std._Nonscalar_ptr_iterator_tag tag = default;
		bfp(first, last, alloc, tag);
	}

	internal static unsafe FlowSshCpp.dw* ConstructNull(FlowSshCpp.dw* p)
	{
		*(int*)p = 0;
		return p;
	}

	/// <summary>
	/// Returns a default tag without reading first or last. This is the same tag value that Tidy,
	/// DestroyElements and DestroyRange pass to bfp.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag GetPointerCategory(FlowSshCpp.FileInfo* first, FlowSshCpp.FileInfo* last)
	{
		std._Nonscalar_ptr_iterator_tag tag = default;
		return tag;
	}

	internal static unsafe FlowSshCpp.jn* ConstructNull(FlowSshCpp.jn* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe FlowSshCpp.js* ConstructNull(FlowSshCpp.js* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe FlowSshCpp.kb* ConstructNull(FlowSshCpp.kb* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe FlowSshCpp.kc* ConstructNull(FlowSshCpp.kc* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe FlowSshCpp.kd* ConstructNull(FlowSshCpp.kd* p)
	{
		*(int*)p = 0;
		return p;
	}

	internal static unsafe FlowSshCpp.ke* ConstructNull(FlowSshCpp.ke* p)
	{
		*(int*)p = 0;
		return p;
	}

	/// <summary>
	/// Like every ConstructNull overload, it zeroes only the first word of the slot.
	/// </summary>
	internal static unsafe FlowSshCpp.kf* ConstructNull(FlowSshCpp.kf* p)
	{
		*(int*)p = 0;
		return p;
	}

	#endregion
}
