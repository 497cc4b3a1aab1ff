internal partial class Module1
{
	internal unsafe static void ZeroFillShorts(short* _First, ulong _Count, NativeInterop.ShortAllocator* allocator, NativeInterop.AllocTag tag)
	{
		memset(_First, 0, _Count * 2);
	}

	internal unsafe static void ZeroFillBytes(byte* _First, ulong _Count, NativeInterop.ByteAllocator* allocator, NativeInterop.AllocTag tag)
	{
		memset(_First, 0, _Count);
	}

	internal unsafe static void RelocateStreams(NativeInterop.StreamAllocatorBase* _Al, meshopt_Stream* _Ptr, meshopt_Stream* source)
	{
		bur(_Al, _Ptr, PassStreamArg(source));
	}

	internal unsafe static void ZeroFillUInts(uint* _First, ulong _Count, NativeInterop.UIntAllocator* allocator, NativeInterop.AllocTag tag)
	{
		memset(_First, 0, _Count * 4);
	}

	internal unsafe static void UninitializedCopyUShorts(ushort* first, ushort* last, NativeInterop.UShortAllocator* allocator, NativeInterop.AllocTag tag)
	{
	}

	internal unsafe static void UninitializedCopyShorts(short* first, short* last, NativeInterop.ShortAllocator* allocator, NativeInterop.AllocTag tag)
	{
	}

	internal unsafe static void UninitializedCopyBytes(byte* first, byte* last, NativeInterop.ByteAllocator* allocator, NativeInterop.AllocTag tag)
	{
	}

	internal unsafe static void UninitializedCopyStreams(meshopt_Stream* first, meshopt_Stream* last, NativeInterop.StreamAllocator* allocator, NativeInterop.AllocTag tag)
	{
	}

	internal unsafe static void UninitializedCopyUInts(uint* first, uint* last, NativeInterop.UIntAllocator* allocator, NativeInterop.AllocTag tag)
	{
	}

	internal unsafe static NativeInterop.NarrowStringBase* ConstructWithValue(NativeInterop.NarrowStringBase* self, NativeInterop.NarrowStringView* _Al)
	{
		var tag = default(NativeInterop._One_then_variadic_args_t);
		InitializeWithValue((NativeInterop.NarrowStringPair*)(self), tag, PassThroughValuePtr(_Al));
		return self;
	}

	internal unsafe static sbyte* PassThroughSBytePtr(sbyte* _Src)
	{
		return _Src;
	}

	internal unsafe static meshopt_Stream* PassThroughStreamPtr(meshopt_Stream* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Writes the address _Src into the slot at _Dest as a 64-bit integer, so each slot holds
	/// exactly 8 bytes, and returns _Dest.
	/// </summary>
	internal unsafe static meshopt_Stream** StorePointer(meshopt_Stream** _Dest, meshopt_Stream* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	internal unsafe static NativeInterop.NarrowStringView* PassThroughValuePtr(NativeInterop.NarrowStringView* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The value part at self is assigned from _Val1 first, and only then does blt run on the same
	/// address viewed as NarrowStringValue. blt therefore sees an already assigned value.
	/// </summary>
	internal unsafe static NativeInterop.NarrowStringPair* InitializeWithValue(NativeInterop.NarrowStringPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.NarrowStringView* _Val1)
	{
		AssignValue((NativeInterop.NarrowValueBase*)(self), PassThroughValuePtr(_Val1));
		blt((NativeInterop.NarrowStringValue*)(self));
		return self;
	}

	internal unsafe static NativeInterop._Really_trivial_ptr_iterator_tag* ForwardIteratorTag(NativeInterop._Really_trivial_ptr_iterator_tag* self, meshopt_Stream** first, meshopt_Stream** last)
	{
		return self;
	}

	/// <summary>
	/// Copies the stream range [_First, _Last) to _Dest through bva and returns bva's result. The
	/// allocator and tag arguments are not passed on.
	/// </summary>
	internal unsafe static meshopt_Stream* CopyStreamRange(meshopt_Stream* _First, meshopt_Stream* _Last, meshopt_Stream* _Dest, NativeInterop.StreamAllocator* allocator, NativeInterop._Really_trivial_ptr_iterator_tag iteratorTag, NativeInterop.AllocTag tag)
	{
		return bva(_First, _Last, _Dest);
	}

	internal unsafe static NativeInterop.NarrowValueBase* AssignValue(NativeInterop.NarrowValueBase* self, NativeInterop.NarrowStringView* _Right)
	{
		blg((NativeInterop.NarrowStringView*)(self), PassThroughValuePtr(_Right));
		return self;
	}

	/// <summary>
	/// Hands the same address to bve, reinterpreted as ktxApp.commandOptions.
	/// </summary>
	internal unsafe static void InitCommandOptions(scApp.commandOptions* self)
	{
		bve((ktxApp.commandOptions*)(self));
	}

	/// <summary>
	/// Passes the mipgenOptions address, reinterpreted as a NarrowString, to bkb.
	/// </summary>
	internal unsafe static void ClearMipgenOptions(toktxApp.commandOptions.mipgenOptions* self)
	{
		bkb((NativeInterop.NarrowString*)(self));
	}

	internal unsafe static void ClearOptionList(NativeInterop.FixedRecord24B* self)
	{
		ReleaseOptionVector(self);
	}

	internal unsafe static void ClearOptionSet(NativeInterop.FixedRecord24L* self)
	{
		ReleaseNodeVector(self);
	}

	/// <summary>
	/// Returns the address of the vector's first-element pointer. Every cast in the chain returns
	/// self unchanged, so this slot is the first 8 bytes of the vector record.
	/// </summary>
	internal unsafe static argparser.option** GetFirstOptionSlot(NativeInterop.OptionVectorBase* self)
	{
		return (argparser.option**)(GetOptionVectorBase(self));
	}

	/// <summary>
	/// Tears down an option vector. It destroys the constructed elements, returns the whole
	/// allocation to the allocator, and then zeroes the three pointer slots so the vector reads as
	/// empty.
	/// </summary>
	internal unsafe static void ReleaseOptionVector(NativeInterop.FixedRecord24B* self)
	{
		// A zero first pointer means nothing was ever allocated, so the whole teardown is skipped.
		// Because the slots are zeroed at the end, a second call is also a no-op.
		if (*(long*)(GetFirstOptionSlot((NativeInterop.OptionVectorBase*)(self))) != 0)
		{
			ResetOptionBase((NativeInterop.OptionVectorBase*)(self));
			// Destroys elements from the first pointer up to the pointer read through bwc, and
			// does so before the storage is freed.
			DestroyOptionRange(self, *GetFirstOptionSlot((NativeInterop.OptionVectorBase*)(self)), (argparser.option*)(*(long*)(bwc((NativeInterop.OptionVectorBase*)(self)))));
			// The element count is the byte distance from first to the bwb pointer shifted right
			// by 5, since each option takes 32 bytes, matching the 32 that FreeOptionBuffer gives
			// bhr. For example, 0x100 bytes gives 8 elements. The count must be computed before
			// the pointers are zeroed.
			DeallocateOptions(GetOptionAllocator((NativeInterop.OptionVectorBase*)(self)), *GetFirstOptionSlot((NativeInterop.OptionVectorBase*)(self)), (ulong)((*(long*)(bwb((NativeInterop.OptionVectorBase*)(self))) - *(long*)(GetFirstOptionSlot((NativeInterop.OptionVectorBase*)(self))) >> 5)));
			*(long*)(GetFirstOptionSlot((NativeInterop.OptionVectorBase*)(self))) = 0;
			*(long*)(bwc((NativeInterop.OptionVectorBase*)(self))) = 0;
			*(long*)(bwb((NativeInterop.OptionVectorBase*)(self))) = 0;
		}
	}

	internal unsafe static NativeInterop.WideString** GetFirstNodePtr(NativeInterop.NodeVectorBase* self)
	{
		return (NativeInterop.WideString**)(GetNodeHead(self));
	}

	internal unsafe static NativeInterop.NodeAllocator* GetNodeAllocator(NativeInterop.NodeVectorBase* self)
	{
		return CastToNodeBase((NativeInterop.NodeVectorPair*)(self));
	}

	/// <summary>
	/// Same teardown as ReleaseOptionVector, applied to the vector of 32-byte WideString nodes,
	/// with bvt marking the end of the constructed nodes and bwk the end of the allocation.
	/// </summary>
	internal unsafe static void ReleaseNodeVector(NativeInterop.FixedRecord24L* self)
	{
		if (*(long*)(GetFirstNodePtr((NativeInterop.NodeVectorBase*)(self))) != 0)
		{
			ResetNodeBase((NativeInterop.NodeVectorBase*)(self));
			DestroyNodeRange(self, *GetFirstNodePtr((NativeInterop.NodeVectorBase*)(self)), (NativeInterop.WideString*)(*(long*)(bvt((NativeInterop.NodeVectorBase*)(self)))));
			// The capacity in nodes is (bwk pointer − first) >> 5, read while the first pointer is
			// still valid. For example, 0x60 bytes gives 3 nodes, matching the 32-byte stride in
			// FreeNodeBlock.
			DeallocateNodes(GetNodeAllocatorRef((NativeInterop.NodeVectorBase*)(self)), *GetFirstNodePtr((NativeInterop.NodeVectorBase*)(self)), (ulong)((*(long*)(bwk((NativeInterop.NodeVectorBase*)(self))) - *(long*)(GetFirstNodePtr((NativeInterop.NodeVectorBase*)(self))) >> 5)));
			*(long*)(GetFirstNodePtr((NativeInterop.NodeVectorBase*)(self))) = 0;
			*(long*)(bvt((NativeInterop.NodeVectorBase*)(self))) = 0;
			*(long*)(bwk((NativeInterop.NodeVectorBase*)(self))) = 0;
		}
	}

	/// <summary>
	/// Counts nodes as the byte distance between the dsv pointer and the buffer start, divided by
	/// 32 through the shift. A gap of 0x80 bytes gives 4.
	/// </summary>
	internal unsafe static ulong GetNodeCount(NativeInterop.FixedRecord24L* self)
	{
		return (ulong)((*(long*)(dsv((NativeInterop.NodeVectorBase*)(self))) - *(long*)(GetNodeBuffer((NativeInterop.NodeVectorBase*)(self))) >> 5));
	}

	internal unsafe static void DeallocateOptions(NativeInterop.OptionAllocator* self, argparser.option* _Ptr, ulong _Count)
	{
		FreeOptionBuffer((NativeInterop.OptionAllocatorImpl*)(self), _Ptr, _Count);
	}

	internal unsafe static NativeInterop.OptionVectorValue* GetOptionVectorBase(NativeInterop.OptionVectorBase* self)
	{
		return CastToOptionVector((NativeInterop.OptionVectorPair*)(self));
	}

	internal unsafe static NativeInterop.OptionAllocator* GetOptionAllocator(NativeInterop.OptionVectorBase* self)
	{
		return CastToOptionAllocator((NativeInterop.OptionVectorPair*)(self));
	}

	internal unsafe static void ResetOptionBase(NativeInterop.OptionVectorBase* self)
	{
		bhs((NativeInterop._Container_base0*)(GetOptionVectorBase(self)));
	}

	internal unsafe static void DestroyOptionRange(NativeInterop.FixedRecord24B* self, argparser.option* _First, argparser.option* _Last)
	{
		DestroyOptionElements(_First, _Last, GetOptionAllocator((NativeInterop.OptionVectorBase*)(self)));
	}

	internal unsafe static NativeInterop.NodeAllocator* CastToNodeBase(NativeInterop.NodeVectorPair* self)
	{
		return (NativeInterop.NodeAllocator*)(self);
	}

	internal unsafe static void DeallocateNodes(NativeInterop.NodeAllocator* self, NativeInterop.WideString* _Ptr, ulong _Count)
	{
		FreeNodeBlock((NativeInterop.NodeAllocatorImpl*)(self), _Ptr, _Count);
	}

	internal unsafe static NativeInterop.WideString* AllocateNodes(NativeInterop.NodeAllocator* self, ulong _Count)
	{
		return AllocateNodeBlock((NativeInterop.NodeAllocatorImpl*)(self), _Count);
	}

	internal unsafe static NativeInterop.WideString** GetNodeBuffer(NativeInterop.NodeVectorBase* self)
	{
		return (NativeInterop.WideString**)(GetNodeProxy(self));
	}

	internal unsafe static NativeInterop.NodeVectorValue* GetNodeProxy(NativeInterop.NodeVectorBase* self)
	{
		return CastToNodeHead((NativeInterop.NodeVectorPair*)(self));
	}

	internal unsafe static NativeInterop.NodeVectorValue* GetNodeHead(NativeInterop.NodeVectorBase* self)
	{
		return CastToNodeHeadAlt((NativeInterop.NodeVectorPair*)(self));
	}

	internal unsafe static NativeInterop.NodeAllocator* GetNodeAllocatorRef(NativeInterop.NodeVectorBase* self)
	{
		return CastToNodeAllocator((NativeInterop.NodeVectorPair*)(self));
	}

	internal unsafe static void ResetNodeBase(NativeInterop.NodeVectorBase* self)
	{
		bhs((NativeInterop._Container_base0*)(GetNodeHead(self)));
	}

	internal unsafe static void DestroyNodeRange(NativeInterop.FixedRecord24L* self, NativeInterop.WideString* _First, NativeInterop.WideString* _Last)
	{
		DestroyNodeElements(_First, _Last, GetNodeAllocatorRef((NativeInterop.NodeVectorBase*)(self)));
	}

	/// <summary>
	/// The limit does not depend on the vector's contents. It comes from the allocator chain, which
	/// ends at the fixed constant in GetMaxAllocationSize.
	/// </summary>
	internal unsafe static ulong GetNodeMaxSize(NativeInterop.FixedRecord24L* self)
	{
		ulong result;
		NativeInterop._Nil nil = default(NativeInterop._Nil);
		result = GetNodeMaxCount(GetNodeAllocator((NativeInterop.NodeVectorBase*)(self)), nil);
		return result;
	}

	/// <summary>
	/// Builds a new flag set from bits of _Mode. A clear bit 1 adds 4, a clear bit 2 adds 2, a set
	/// bit 8 adds 8 and a set bit 4 adds 16. Traced: _Mode 3 gives 0, _Mode 1 gives 2, and _Mode 12
	/// gives 4|2|8|16 = 30. The self argument is not read.
	/// </summary>
	internal unsafe static int MapStreamModeFlags(NativeInterop.FileStreamBuffer* self, int _Mode)
	{
		var flags = 0;
		// These first two tests add a flag when the mode bit is absent; the last two add one when
		// it is present.
		if ((_Mode & 1) == 0)
		{
			flags = flags | 4;
		}
		if ((_Mode & 2) == 0)
		{
			flags = flags | 2;
		}
		if ((_Mode & 8) != 0)
		{
			flags = flags | 8;
		}
		if ((_Mode & 4) != 0)
		{
			flags = flags | 16;
		}
		return flags;
	}

	internal unsafe static NativeInterop.OptionVectorValue* CastToOptionVector(NativeInterop.OptionVectorPair* self)
	{
		return (NativeInterop.OptionVectorValue*)(self);
	}

	internal unsafe static NativeInterop.OptionAllocator* CastToOptionAllocator(NativeInterop.OptionVectorPair* self)
	{
		return (NativeInterop.OptionAllocator*)(self);
	}

	/// <summary>
	/// Frees _Count option elements through bhr, with 32 as the element size.
	/// </summary>
	internal unsafe static void FreeOptionBuffer(NativeInterop.OptionAllocatorImpl* self, argparser.option* _Ptr, ulong _Count)
	{
		bhr((void*)(_Ptr), _Count, 32);
	}

	internal unsafe static NativeInterop.NodeVectorValue* CastToNodeHead(NativeInterop.NodeVectorPair* self)
	{
		return (NativeInterop.NodeVectorValue*)(self);
	}

	internal unsafe static NativeInterop.NodeVectorValue* CastToNodeHeadAlt(NativeInterop.NodeVectorPair* self)
	{
		return (NativeInterop.NodeVectorValue*)(self);
	}

	internal unsafe static NativeInterop.NodeAllocator* CastToNodeAllocator(NativeInterop.NodeVectorPair* self)
	{
		return (NativeInterop.NodeAllocator*)(self);
	}

	internal unsafe static ulong GetNodeMaxCount(NativeInterop.NodeAllocator* self, NativeInterop._Nil nil)
	{
		return GetNodeAllocatorMax((NativeInterop.NodeAllocatorImpl*)(self));
	}

	/// <summary>
	/// Allocates _Count nodes through bhq with a 32-byte element size. The same size is used by
	/// FreeNodeBlock, and the &gt;&gt; 5 shifts elsewhere turn byte spans back into counts.
	/// </summary>
	internal unsafe static NativeInterop.WideString* AllocateNodeBlock(NativeInterop.NodeAllocatorImpl* self, ulong _Count)
	{
		return (NativeInterop.WideString*)(bhq(_Count, 32, true));
	}

	internal unsafe static void FreeNodeBlock(NativeInterop.NodeAllocatorImpl* self, NativeInterop.WideString* _Ptr, ulong _Count)
	{
		bhr((void*)(_Ptr), _Count, 32);
	}

	internal unsafe static ulong GetNodeAllocatorMax(NativeInterop.NodeAllocatorImpl* _Al)
	{
		return GetMaxAllocationSize(_Al);
	}

	/// <summary>
	/// Returns one fixed constant whatever allocator is passed; GetNodeMaxSize and GetNodeMaxCount
	/// report it unchanged.
	/// </summary>
	internal unsafe static ulong GetMaxAllocationSize(NativeInterop.NodeAllocatorImpl* self)
	{
		return 576460752303423487;
	}

	/// <summary>
	/// Hands the stream and the target string to dti and returns the stream pointer that dti gives
	/// back, so extractions can be chained.
	/// </summary>
	internal unsafe static NativeInterop.InputStream* ExtractString(NativeInterop.InputStream* _Istr, NativeInterop.NarrowString* _Str)
	{
		return dti(PassThroughStream(_Istr), _Str);
	}

	internal unsafe static void DestroyOptionElements(argparser.option* _First, argparser.option* _Last, NativeInterop.OptionAllocator* _Al)
	{
		NativeInterop.AllocTag tag = default(NativeInterop.AllocTag);
		DestroyOptionElementsImpl(_First, _Last, _Al, tag);
	}

	/// <summary>
	/// Destroys the node range through bxh, passing the allocator and a default NonTrivialTag.
	/// </summary>
	internal unsafe static void DestroyNodeElements(NativeInterop.WideString* _First, NativeInterop.WideString* _Last, NativeInterop.NodeAllocator* _Al)
	{
		NativeInterop.NonTrivialTag tag = default(NativeInterop.NonTrivialTag);
		bxh(_First, _Last, _Al, tag);
	}

	internal unsafe static NativeInterop.InputStream* PassThroughStream(NativeInterop.InputStream* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyOptionElementsImpl(argparser.option* first, argparser.option* last, NativeInterop.OptionAllocator* allocator, NativeInterop.AllocTag tag)
	{
	}

	internal unsafe static void DisposeSentry(NativeInterop.InputStream.sentry* self)
	{
		bxl((NativeInterop.InputStream._Sentry_base*)(self));
	}

	internal unsafe static NativeInterop.WideString* PassThroughNodePtr(NativeInterop.WideString* _Src)
	{
		return _Src;
	}

	internal unsafe static NativeInterop.WideString** StoreNodePointer(NativeInterop.WideString** _Dest, NativeInterop.WideString* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	internal unsafe static NativeInterop.WideString* PassThroughNodeAddress(NativeInterop.WideString* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Goes through DeallocateNodeImpl and DeallocateNodeRaw to ReleaseNodeStorage with flags 0.
	/// </summary>
	internal unsafe static void DeallocateNode(NativeInterop.NodeAllocator* self, NativeInterop.WideString* _Ptr)
	{
		DeallocateNodeImpl((NativeInterop.NodeAllocatorImpl*)(self), _Ptr);
	}

	internal unsafe static void DeallocateNodeImpl(NativeInterop.NodeAllocatorImpl* _Al, NativeInterop.WideString* _Ptr)
	{
		DeallocateNodeRaw(_Al, _Ptr);
	}

	internal unsafe static void DeallocateNodeRaw(NativeInterop.NodeAllocatorImpl* self, NativeInterop.WideString* _Ptr)
	{
		// With flags 0 only byk runs on the node. The 32-byte delete in ReleaseNodeStorage is
		// skipped.
		ReleaseNodeStorage(_Ptr, 0);
	}

	/// <summary>
	/// Always runs byk on the node, and frees its 32 bytes with delete only when bit 1 of flags is
	/// set. It returns self either way, so with bit 1 set the returned pointer refers to freed
	/// memory.
	/// </summary>
	internal unsafe static void* ReleaseNodeStorage(NativeInterop.WideString* self, uint flags)
	{
		byk(self);
		if ((flags & 1) != 0)
		{
			delete(self, 32);
		}
		return &*self;
	}

	/// <summary>
	/// Reads the length as a 64-bit value from the field that bki locates.
	/// </summary>
	internal unsafe static ulong GetStringLength(NativeInterop.NarrowString* self)
	{
		return (ulong)((*(long*)(bki((NativeInterop.NarrowStringBase*)(self)))));
	}

	/// <summary>
	/// Narrows the int to a signed byte. In an unchecked context only the low 8 bits survive, so 65
	/// stays 65 and 200 becomes −56.
	/// </summary>
	internal unsafe static sbyte LoadCharFromInt(int* _Meta)
	{
		return (sbyte)(*_Meta);
	}

	/// <summary>
	/// Compares the chars that the two pointers refer to, not the addresses. Two different pointers
	/// to equal values return true.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool CharPointersEqual(sbyte* _Left, sbyte* _Right)
	{
		bool result;
		if (*_Left == *_Right)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Like CharPointersEqual, compares the pointed-to ints rather than the addresses.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IntPointersEqual(int* _Left, int* _Right)
	{
		bool result;
		if (*_Left == *_Right)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Returns −1 as the fixed result.
	/// </summary>
	internal static int GetInvalidIndex()
	{
		return -1;
	}

	/// <summary>
	/// Passes the object, viewed as its exception base, to bhv.
	/// </summary>
	internal unsafe static void RethrowAllocFailure(NativeInterop.bad_alloc* self)
	{
		bhv((NativeInterop.exception*)(self));
	}

	internal unsafe static NativeInterop.WideAllocator* AssignWideString(NativeInterop.WideAllocator* self, NativeInterop.WideAllocator* _Right)
	{
		ble((NativeInterop.WideAllocatorImpl*)(self), (NativeInterop.WideAllocatorImpl*)(PassThroughWideSource(_Right)));
		return self;
	}

	/// <summary>
	/// Assigns _Val1 into the allocator part first, then runs bym on the same address viewed as the
	/// string value. This mirrors InitializeWithValue for narrow strings.
	/// </summary>
	internal unsafe static NativeInterop.WideStringPair* InitWideStringWithValue(NativeInterop.WideStringPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.WideAllocator* _Val1)
	{
		AssignWideString((NativeInterop.WideAllocator*)(self), PassThroughWideRef(_Val1));
		bym((NativeInterop.WideStringValue*)(self));
		return self;
	}

	internal unsafe static NativeInterop.WideAllocator* PassThroughWideRef(NativeInterop.WideAllocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Constructs the wide string base in place with the one-then-variadic tag, seeding its
	/// allocator from _Al through InitWideStringWithValue. Returns self.
	/// </summary>
	internal unsafe static NativeInterop.WideStringBase* ConstructWideString(NativeInterop.WideStringBase* self, NativeInterop.WideAllocator* _Al)
	{
		var tag = default(NativeInterop._One_then_variadic_args_t);
		InitWideStringWithValue((NativeInterop.WideStringPair*)(self), tag, PassThroughWideRef(_Al));
		return self;
	}

	internal unsafe static NativeInterop.WideAllocator* PassThroughWideSource(NativeInterop.WideAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeInterop.WideStringValue._Bxty* PassThroughBuffer(NativeInterop.WideStringValue._Bxty* self)
	{
		return self;
	}

	internal unsafe static void DestroyBufferElements(NativeInterop.WideStringValue._Bxty* self)
	{
	}

	internal unsafe static void DestroyBufferStorage(NativeInterop.WideStringValue* self)
	{
		DestroyBufferElements((NativeInterop.WideStringValue._Bxty*)(self));
	}

	internal unsafe static void DestroyBufferBase(NativeInterop.WideStringPair* self)
	{
		DestroyBufferStorage((NativeInterop.WideStringValue*)(self));
	}

	internal unsafe static void DestroyWideStringBuffer(NativeInterop.WideStringBase* self)
	{
		DestroyBufferBase((NativeInterop.WideStringPair*)(self));
	}

	/// <summary>
	/// Returns the smaller of _Size and the characters left after _Off. With length 10, _Off 4 and
	/// _Size 100, remaining is 6, so 6 is returned.
	/// </summary>
	internal unsafe static ulong ClampSubstringLength(NativeInterop.WideString* self, ulong _Off, ulong _Size)
	{
		ulong result;
		// _Off must not exceed the length read through byt. Otherwise the unsigned subtraction
		// wraps to a huge value and _Size comes back unchanged; CheckStringOffset tests this
		// condition.
		var remaining = (ulong)((*(long*)(byt((NativeInterop.WideStringBase*)(self))))) - _Off;
		if (_Size <= remaining)
		{
			result = _Size;
		}
		else
		{
			result = remaining;
		}
		return result;
	}

	/// <summary>
	/// Checks the offset before cac shortens the string to _Off characters. This ordering lets byu
	/// handle an out-of-range offset before any change is made.
	/// </summary>
	internal unsafe static NativeInterop.WideString* TruncateToOffset(NativeInterop.WideString* self, ulong _Off)
	{
		CheckStringOffset(self, _Off);
		cac(self, _Off);
		return self;
	}

	internal unsafe static void CheckStringOffset(NativeInterop.WideString* self, ulong _Off)
	{
		// An offset equal to the length passes the check, and so truncates to the full string.
		// Only an offset greater than the length reaches byu.
		if ((ulong)((*(long*)(byt((NativeInterop.WideStringBase*)(self))))) < _Off)
		{
			byu(self);
		}
	}

	/// <summary>
	/// memmove counts bytes and each char is 2 bytes, so the count is doubled. Moving 6 chars moves
	/// 12 bytes.
	/// </summary>
	internal unsafe static char* wmemmove(char* _S1, char* _S2, ulong _N)
	{
		return (char*)(memmove(_S1, _S2, _N * 2));
	}

	/// <summary>
	/// A zero count returns the destination without calling wmemmove. Otherwise the result of
	/// wmemmove is returned.
	/// </summary>
	internal unsafe static char* MoveWideChars(char* _First1, char* _First2, ulong _Count)
	{
		char* moved;
		if (_Count == 0)
		{
			moved = _First1;
		}
		else
		{
			moved = wmemmove(_First1, _First2, _Count);
		}
		return moved;
	}

	/// <summary>
	/// Returns long.MaxValue as the largest count the wide allocator reports.
	/// </summary>
	internal unsafe static ulong GetWideMaxSize(NativeInterop.WideAllocatorImpl* self)
	{
		return 9223372036854775807;
	}

	internal unsafe static ulong GetWideAllocMax(NativeInterop.WideAllocatorImpl* _Al)
	{
		return GetWideMaxSize(_Al);
	}

	internal unsafe static ulong GetWideMaxCount(NativeInterop.WideAllocator* self, NativeInterop._Nil nil)
	{
		return GetWideAllocMax((NativeInterop.WideAllocatorImpl*)(self));
	}

	internal unsafe static NativeInterop.WideAllocator* CastToWideRef(NativeInterop.WideStringPair* self)
	{
		return (NativeInterop.WideAllocator*)(self);
	}

	internal unsafe static NativeInterop.WideAllocator* GetWideRefBase(NativeInterop.WideStringBase* self)
	{
		return CastToWideRef((NativeInterop.WideStringPair*)(self));
	}

	/// <summary>
	/// Derives a size limit from the allocator's maximum minus one, but never below 1. With the
	/// long.MaxValue limit the result is long.MaxValue − 1. ResizeStringBuffer tests requested
	/// sizes against this value.
	/// </summary>
	internal unsafe static ulong GetCapacity(NativeInterop.WideString* self)
	{
		ulong maxCount, result;
		NativeInterop._Nil nil = default(NativeInterop._Nil);
		maxCount = GetWideMaxCount(GetWideRefBase((NativeInterop.WideStringBase*)(self)), nil);
		long adjusted;
		// Without this floor, a maximum of 0 would become −1, which casts to the largest ulong; a
		// maximum of 1 would yield 0.
		if (maxCount <= 1)
		{
			adjusted = 1;
		}
		else
		{
			adjusted = (long)maxCount - 1;
		}
		result = (ulong)(adjusted);
		return result;
	}

	/// <summary>
	/// Allocates _Count wide chars through bhq with a 2-byte element size. DeallocateWideChars
	/// frees them with the same size.
	/// </summary>
	internal unsafe static char* AllocateWideChars(NativeInterop.WideAllocatorImpl* self, ulong _Count)
	{
		return (char*)(bhq(_Count, 2, true));
	}

	internal unsafe static char* AllocateWideCharsFor(NativeInterop.WideAllocator* self, ulong _Count)
	{
		return AllocateWideChars((NativeInterop.WideAllocatorImpl*)(self), _Count);
	}

	internal unsafe static void AllocateAndCopyPointer(NativeInterop.WideAllocatorImpl* self, char** _Ptr, char** source)
	{
		var slot = (char**)(@new(8, _Ptr));
		if (slot != null)
		{
			*(long*)slot = (long)(*(long*)(PassThroughPointerRef(source)));
		}
	}

	internal unsafe static void AllocateAndCopyPointerAlt(NativeInterop.WideAllocatorImpl* _Al, char** _Ptr, char** source)
	{
		AllocateAndCopyPointer(_Al, _Ptr, PassThroughPointerRef(source));
	}

	internal unsafe static char** PassThroughPointerRef(char** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards through AllocateAndCopyPointerAlt to AllocateAndCopyPointer, viewing the allocator
	/// as WideAllocatorImpl.
	/// </summary>
	internal unsafe static void AllocateAndCopyPointerWide(NativeInterop.WideAllocator* self, char** _Ptr, char** source)
	{
		AllocateAndCopyPointerAlt((NativeInterop.WideAllocatorImpl*)(self), _Ptr, PassThroughPointerRef(source));
	}

	internal unsafe static void ReleasePointerSlot(NativeInterop.WideAllocatorImpl* self, char** _Ptr)
	{
	}

	internal unsafe static void ReleasePointerSlotImpl(NativeInterop.WideAllocatorImpl* _Al, char** _Ptr)
	{
		ReleasePointerSlot(_Al, _Ptr);
	}

	internal unsafe static void ReleasePointerSlotWide(NativeInterop.WideAllocator* self, char** _Ptr)
	{
		ReleasePointerSlotImpl((NativeInterop.WideAllocatorImpl*)(self), _Ptr);
	}

	internal unsafe static char** PassThroughPointerValue(char** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The returned address is self itself. The same bytes are read either as a heap pointer or as
	/// inline characters, depending on the capacity field.
	/// </summary>
	internal unsafe static NativeInterop.WideStringValue._Bxty* GetBufferData(NativeInterop.WideStringBase* self)
	{
		return (NativeInterop.WideStringValue._Bxty*)(GetBufferPointer(self));
	}

	internal unsafe static void DeallocateWideChars(NativeInterop.WideAllocatorImpl* self, char* _Ptr, ulong _Count)
	{
		bhr((void*)(_Ptr), _Count, 2);
	}

	internal unsafe static void DeallocateWideCharsFor(NativeInterop.WideAllocator* self, char* _Ptr, ulong _Count)
	{
		DeallocateWideChars((NativeInterop.WideAllocatorImpl*)(self), _Ptr, _Count);
	}

	internal unsafe static NativeInterop.WideAllocator* CastToWideRefAlt(NativeInterop.WideStringPair* self)
	{
		return (NativeInterop.WideAllocator*)(self);
	}

	internal unsafe static NativeInterop.WideAllocator* GetWideRefFromBase(NativeInterop.WideStringBase* self)
	{
		return CastToWideRefAlt((NativeInterop.WideStringPair*)(self));
	}

	/// <summary>
	/// Moves the string back into self's inline storage and releases any separate heap buffer. The
	/// heap branch runs only when _Built is true and the capacity field read through bzt is 8 or
	/// more. Afterwards the capacity field is set to 7 and cac applies _Newsize. Traced: capacity
	/// 15, _Newsize 5 copies 5 chars inline, frees 16 chars, and sets capacity to 7.
	/// </summary>
	internal unsafe static void ReallocateStringBuffer(NativeInterop.WideString* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Built, ulong _Newsize)
	{
		if (_Built && 8 <= (ulong)((*(long*)(bzt((NativeInterop.WideStringBase*)(self))))))
		{
			// The heap pointer must be saved first, because the copy below writes characters over
			// the very bytes that hold it.
			char* heapBuffer = (char*)(*(long*)(GetBufferData((NativeInterop.WideStringBase*)(self))));
			ReleasePointerSlotWide(GetWideRefFromBase((NativeInterop.WideStringBase*)(self)), PassThroughPointerValue((char**)(GetBufferData((NativeInterop.WideStringBase*)(self)))));
			if (0 < _Newsize)
			{
				// _Newsize chars are copied from the old heap buffer into inline storage. The
				// caller must keep _Newsize at 7 or less so the copy fits.
				CopyWideChars((char*)(GetBufferData((NativeInterop.WideStringBase*)(self))), PassThroughCharPtr(heapBuffer), _Newsize);
			}
			// The freed count is capacity + 1, and it is read before the capacity field is
			// overwritten with 7 on the next line.
			DeallocateWideCharsFor(GetWideRefFromBase((NativeInterop.WideStringBase*)(self)), heapBuffer, (ulong)(((*(long*)(bzt((NativeInterop.WideStringBase*)(self)))) + 1)));
		}
		*(long*)(bzt((NativeInterop.WideStringBase*)(self))) = 7;
		cac(self, _Newsize);
	}

	/// <summary>
	/// Prepares storage for _Newsize chars and returns whether the new size is positive. When
	/// GetCapacity is below _Newsize, byy is called. A capacity field below _Newsize grows the
	/// buffer through bzl with the current size from dtj. A trimmed request under 8 moves the
	/// string inline. A size of 0 without trimming just sets the size through cac.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ResizeStringBuffer(NativeInterop.WideString* self, ulong _Newsize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Trim)
	{
		if (GetCapacity(self) < _Newsize)
		{
			byy(self);
		}
		if ((ulong)((*(long*)(bzt((NativeInterop.WideStringBase*)(self))))) < _Newsize)
		{
			bzl(self, _Newsize, (ulong)((*(long*)(dtj((NativeInterop.WideStringBase*)(self))))));
		}
		else if (_Trim && _Newsize < 8)
		{
			// The kept size is min(_Newsize, current size). For example, size 10 trimmed to 3
			// keeps 3, and size 2 trimmed to 5 keeps 2.
			ulong keptSize;
			if (_Newsize < (ulong)((*(long*)(dtj((NativeInterop.WideStringBase*)(self))))))
			{
				keptSize = _Newsize;
			}
			else
			{
				keptSize = (ulong)((*(long*)(dtj((NativeInterop.WideStringBase*)(self)))));
			}
			ReallocateStringBuffer(self, true, keptSize);
		}
		else if (_Newsize == 0)
		{
			// Reached only when no grow or trim branch applied. A zero size with _Trim set goes to
			// the trim branch instead, because 0 is below 8.
			cac(self, 0);
		}
		bool result;
		if (0 < _Newsize)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Like wmemmove, but through memcpy: the byte count is _N times 2, and the regions must not
	/// overlap.
	/// </summary>
	internal unsafe static char* wmemcpy(char* _S1, char* _S2, ulong _N)
	{
		return (char*)(memcpy(_S1, _S2, _N * 2));
	}

	/// <summary>
	/// A zero count returns _First1 without touching memory. Otherwise it returns what wmemcpy
	/// gives back.
	/// </summary>
	internal unsafe static char* CopyWideChars(char* _First1, char* _First2, ulong _Count)
	{
		char* copied;
		if (_Count == 0)
		{
			copied = _First1;
		}
		else
		{
			copied = wmemcpy(_First1, _First2, _Count);
		}
		return copied;
	}

	internal unsafe static char* GetWideBufferPointer(NativeInterop.WideStringBase* self)
	{
		return cab(GetBufferPointer(self));
	}

	internal unsafe static NativeInterop.WideStringValue* CastToBufferBase(NativeInterop.WideStringPair* self)
	{
		return (NativeInterop.WideStringValue*)(self);
	}

	internal unsafe static NativeInterop.WideStringValue* GetBufferPointer(NativeInterop.WideStringBase* self)
	{
		return CastToBufferBase((NativeInterop.WideStringPair*)(self));
	}

	/// <summary>
	/// Copies one 16-bit unit from _Right to _Left.
	/// </summary>
	internal unsafe static void CopyWideChar(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	internal unsafe static char* PassThroughCharPtr(char* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static NativeInterop.WideStringValue* CastToBufferRef(NativeInterop.WideStringPair* self)
	{
		return (NativeInterop.WideStringValue*)(self);
	}

	internal unsafe static NativeInterop.WideStringValue* GetBufferRefBase(NativeInterop.WideStringBase* self)
	{
		return CastToBufferRef((NativeInterop.WideStringPair*)(self));
	}

	internal unsafe static char* GetBufferDataPtr(NativeInterop.WideStringBase* self)
	{
		return dtp(GetBufferRefBase(self));
	}

	internal unsafe static char* GetStringDataPtr(NativeInterop.WideString* self)
	{
		return GetBufferDataPtr((NativeInterop.WideStringBase*)(self));
	}

	/// <summary>
	/// memset takes the fill value as a byte, so each of the _Count bytes gets _Ch. The result is
	/// memset's return value cast to sbyte*.
	/// </summary>
	internal unsafe static sbyte* FillSBytes(sbyte* _First, ulong _Count, sbyte _Ch)
	{
		return (sbyte*)(memset(_First, _Ch, _Count));
	}

	/// <summary>
	/// Appends _Count copies of _Ch to a narrow string. The size is raised to size + _Count only
	/// after the fill succeeds. A count of 0 leaves the string unchanged.
	/// </summary>
	internal unsafe static NativeInterop.NarrowString* AppendFill(NativeInterop.NarrowString* self, ulong _Count, sbyte _Ch)
	{
		// bkv is called when _Count is at least zw minus the current size read through drr.
		if ((ulong)(((long)zw - *(long*)(drr((NativeInterop.NarrowStringBase*)(self))))) <= _Count)
		{
			bkv(self);
		}
		var newSize = (ulong)((*(long*)(drr((NativeInterop.NarrowStringBase*)(self))))) + _Count;
		// The fill runs only when bkw reports success for the new size with a false flag.
		if (0 < _Count && bkw(self, newSize, false))
		{
			// The fill starts at the size read after bkw, then bkx records the new size. Reversing
			// these two steps would fill past the new end.
			cag(self, (ulong)((*(long*)(drr((NativeInterop.NarrowStringBase*)(self))))), _Count, _Ch);
			bkx(self, newSize);
		}
		return self;
	}

	/// <summary>
	/// Shrinks to _Newsize, or grows to it with _Ch as padding. With size 5, a target of 8 appends
	/// 3 copies of _Ch; a target of 3 just sets the size through bkx.
	/// </summary>
	internal unsafe static void ResizeWithFill(NativeInterop.NarrowString* self, ulong _Newsize, sbyte _Ch)
	{
		if (_Newsize <= (ulong)((*(long*)(drr((NativeInterop.NarrowStringBase*)(self))))))
		{
			bkx(self, _Newsize);
		}
		else
		{
			AppendFill(self, _Newsize - (ulong)((*(long*)(drr((NativeInterop.NarrowStringBase*)(self))))), _Ch);
		}
	}

	/// <summary>
	/// Resizes with the zero char as padding.
	/// </summary>
	internal unsafe static void ResizeString(NativeInterop.NarrowString* self, ulong _Newsize)
	{
		ResizeWithFill(self, _Newsize, 0);
	}

	internal unsafe static NativeInterop.NarrowValueBase* ClearValueBase(NativeInterop.NarrowValueBase* self)
	{
		PassNarrowStringView((NativeInterop.NarrowStringView*)(self));
		return self;
	}

	internal unsafe static NativeInterop.NarrowStringPair* ZeroInitializeValue(NativeInterop.NarrowStringPair* self, NativeInterop._Zero_then_variadic_args_t tag)
	{
		ClearValueBase((NativeInterop.NarrowValueBase*)(self));
		blt((NativeInterop.NarrowStringValue*)(self));
		return self;
	}

	/// <summary>
	/// Zero-initializes the string in place: the value base goes through ClearValueBase, then blt
	/// runs on the same address.
	/// </summary>
	internal unsafe static NativeInterop.NarrowStringBase* ZeroInitializeAlloc(NativeInterop.NarrowStringBase* self)
	{
		var tag = default(NativeInterop._Zero_then_variadic_args_t);
		ZeroInitializeValue((NativeInterop.NarrowStringPair*)(self), tag);
		return self;
	}

	/// <summary>
	/// Counts 16-bit units up to the terminator. An empty string returns 0 at once without calling
	/// wcslen.
	/// </summary>
	internal unsafe static ulong GetWideStringLength(char* _First)
	{
		long length;
		if (*(ushort*)_First == 0)
		{
			length = 0;
		}
		else
		{
			length = (long)(wcslen(_First));
		}
		return (ulong)(length);
	}

	/// <summary>
	/// Points the iterator at the vector's first element and links it to the vector base through
	/// InitOptionIterator.
	/// </summary>
	internal unsafe static NativeInterop.OptionIterator* InitOptionIteratorFromVector(NativeInterop.FixedRecord24B* self, NativeInterop.OptionIterator* iterator)
	{
		InitOptionIterator(iterator, *GetFirstOptionSlot((NativeInterop.OptionVectorBase*)(self)), (NativeInterop._Container_base0*)(GetOptionVectorBase((NativeInterop.OptionVectorBase*)(self))));
		return iterator;
	}

	/// <summary>
	/// Returns the node at _Pos as first + _Pos × 32 bytes, so _Pos 3 lies 96 bytes in. The
	/// position is not checked against GetNodeCount, so the caller must keep it in range.
	/// </summary>
	internal unsafe static NativeInterop.WideString* GetNodeAt(NativeInterop.FixedRecord24L* self, ulong _Pos)
	{
		return (NativeInterop.WideString*)(*(long*)(GetFirstNodePtr((NativeInterop.NodeVectorBase*)(self))) + (long)(_Pos * 32));
	}

	/// <summary>
	/// Same computation as GetNodeAt. GetNodeBuffer and GetFirstNodePtr both reduce to self, so
	/// both read the same first pointer.
	/// </summary>
	internal unsafe static NativeInterop.WideString* GetNodeAtAlt(NativeInterop.FixedRecord24L* self, ulong _Pos)
	{
		return (NativeInterop.WideString*)(*(long*)(GetNodeBuffer((NativeInterop.NodeVectorBase*)(self))) + (long)(_Pos * 32));
	}

	internal unsafe static NativeInterop.FixedRecord24L* ClearNodeSet(NativeInterop.FixedRecord24L* self)
	{
		ResetNodeSet((NativeInterop.NodeVectorBase*)(self));
		return self;
	}

	/// <summary>
	/// Returns the wide string's length from the byt field, the same value that
	/// ClampSubstringLength and CheckStringOffset use.
	/// </summary>
	internal unsafe static ulong GetNodeSize(NativeInterop.WideString* self)
	{
		return (ulong)((*(long*)(byt((NativeInterop.WideStringBase*)(self)))));
	}

	internal unsafe static NativeInterop.WideString* AssignWideCharPtr(NativeInterop.WideString* self, char* _Ptr)
	{
		return AssignWideCString(self, _Ptr);
	}

	/// <summary>
	/// Appends _Ptr with the length that bme measures for it.
	/// </summary>
	internal unsafe static NativeInterop.NarrowString* AppendCString(NativeInterop.NarrowString* self, sbyte* _Ptr)
	{
		return cah(self, _Ptr, bme(_Ptr));
	}

	/// <summary>
	/// Appends the whole of _Right, from position 0 with zw as the count, through cah.
	/// </summary>
	internal unsafe static NativeInterop.NarrowString* AppendString(NativeInterop.NarrowString* self, NativeInterop.NarrowString* _Right)
	{
		return cah(self, _Right, 0, zw);
	}

	/// <summary>
	/// Replaces the contents with _Right's data pointer and length through bkm.
	/// </summary>
	internal unsafe static NativeInterop.NarrowString* AssignStringValue(NativeInterop.NarrowString* self, NativeInterop.NarrowString* _Right)
	{
		return bkm(self, NarrowDataPointer(_Right), GetStringLength2(_Right));
	}

	internal unsafe static NativeInterop.OptionIterator* InitOptionIterator(NativeInterop.OptionIterator* self, argparser.option* _Parg, NativeInterop._Container_base0* _Pvector)
	{
		InitOptionIteratorImpl((NativeInterop.OptionConstIterator*)(self), _Parg, _Pvector);
		return self;
	}

	internal unsafe static NativeInterop.NodeVectorBase* ResetNodeSet(NativeInterop.NodeVectorBase* self)
	{
		var tag = default(NativeInterop._Zero_then_variadic_args_t);
		ResetNodeHead((NativeInterop.NodeVectorPair*)(self), tag);
		return self;
	}

	internal unsafe static NativeInterop.WideStringBase* ResetWideString(NativeInterop.WideStringBase* self)
	{
		var tag = default(NativeInterop._Zero_then_variadic_args_t);
		ResetWideBuffer((NativeInterop.WideStringPair*)(self), tag);
		return self;
	}

	/// <summary>
	/// Assigns _Ptr with its length from GetWideStringLength, so an empty string passes length 0
	/// without a wcslen call.
	/// </summary>
	internal unsafe static NativeInterop.WideString* AssignWideCString(NativeInterop.WideString* self, char* _Ptr)
	{
		return cbn(self, _Ptr, GetWideStringLength(_Ptr));
	}

	/// <summary>
	/// Replaces the contents with _Ptr and the length bme gives for it.
	/// </summary>
	internal unsafe static NativeInterop.NarrowString* AssignCString(NativeInterop.NarrowString* self, sbyte* _Ptr)
	{
		return bkm(self, _Ptr, bme(_Ptr));
	}

	/// <summary>
	/// Stores the element pointer in the iterator's first 8 bytes, then lets bho attach the
	/// iterator to the container base.
	/// </summary>
	internal unsafe static NativeInterop.OptionConstIterator* InitOptionIteratorImpl(NativeInterop.OptionConstIterator* self, argparser.option* _Parg, NativeInterop._Container_base0* _Pvector)
	{
		*(long*)self = (long)_Parg;
		bho((NativeInterop._Iterator_base0*)(self), _Pvector);
		return self;
	}

	/// <summary>
	/// Tests low before high. If low &gt; high, a value below low yields low and any other value
	/// above high yields high: ClampUInt(5, 10, 3) is 10 and ClampUInt(12, 10, 3) is 3.
	/// </summary>
	internal static uint ClampUInt(uint value, uint low, uint high)
	{
		uint clamped;
		if (value < low)
		{
			clamped = low;
		}
		else
		{
			uint upper;
			if (value > high)
			{
				upper = high;
			}
			else
			{
				upper = value;
			}
			clamped = upper;
		}
		return clamped;
	}

	/// <summary>
	/// Compares as doubles in the same order as ClampUInt. A NaN value fails both comparisons and
	/// is returned as NaN.
	/// </summary>
	internal static float ClampFloat(float value, float low, float high)
	{
		float upper, clamped;
		if ((double)(value) < (double)(low))
		{
			clamped = low;
		}
		else
		{
			if ((double)(value) > (double)(high))
			{
				upper = high;
			}
			else
			{
				upper = value;
			}
			clamped = upper;
		}
		return clamped;
	}

	/// <summary>
	/// Resets the allocator view first and then runs bxe on the value part, mirroring
	/// ZeroInitializeValue for the node vector.
	/// </summary>
	internal unsafe static NativeInterop.NodeVectorPair* ResetNodeHead(NativeInterop.NodeVectorPair* self, NativeInterop._Zero_then_variadic_args_t tag)
	{
		ResetNodeAllocator((NativeInterop.NodeAllocator*)(self));
		bxe((NativeInterop.NodeVectorValue*)(self));
		return self;
	}

	/// <summary>
	/// Resets the allocator view, then runs bym on the wide string value at the same address.
	/// </summary>
	internal unsafe static NativeInterop.WideStringPair* ResetWideBuffer(NativeInterop.WideStringPair* self, NativeInterop._Zero_then_variadic_args_t tag)
	{
		ResetWideRef((NativeInterop.WideAllocator*)(self));
		bym((NativeInterop.WideStringValue*)(self));
		return self;
	}

	internal unsafe static NativeInterop.NodeAllocator* ResetNodeAllocator(NativeInterop.NodeAllocator* self)
	{
		PassThroughNodeAllocator((NativeInterop.NodeAllocatorImpl*)(self));
		return self;
	}

	internal unsafe static NativeInterop.WideAllocator* ResetWideRef(NativeInterop.WideAllocator* self)
	{
		PassThroughWideAlloc((NativeInterop.WideAllocatorImpl*)(self));
		return self;
	}

	internal unsafe static NativeInterop.WideAllocatorImpl* PassThroughWideAlloc(NativeInterop.WideAllocatorImpl* self)
	{
		return self;
	}

	/// <summary>
	/// Moves the iterator by _Off elements through AdvanceOptionPointer and returns the iterator
	/// itself.
	/// </summary>
	internal unsafe static NativeInterop.OptionIterator* AdvanceOptionIterator(NativeInterop.OptionIterator* self, long _Off)
	{
		AdvanceOptionPointer((NativeInterop.OptionConstIterator*)(self), _Off);
		return self;
	}

	internal unsafe static NativeInterop.NodeAllocatorImpl* PassThroughNodeAllocator(NativeInterop.NodeAllocatorImpl* self)
	{
		return self;
	}

	/// <summary>
	/// Moves the stored pointer by _Off × 32 bytes. A negative _Off moves backward, so −2 subtracts
	/// 64 bytes.
	/// </summary>
	internal unsafe static NativeInterop.OptionConstIterator* AdvanceOptionPointer(NativeInterop.OptionConstIterator* self, long _Off)
	{
		*(long*)self = (long)((*(long*)(self)) + _Off * 32);
		return self;
	}

	/// <summary>
	/// Allocates _Count options through bhq with a 32-byte element size, the same stride used when
	/// they are freed.
	/// </summary>
	internal unsafe static argparser.option* AllocateOptions(NativeInterop.OptionAllocator* self, ulong _Count)
	{
		return AllocateOptionBlock((NativeInterop.OptionAllocatorImpl*)(self), _Count);
	}

	internal unsafe static void ReleaseOptionRangeHook(NativeInterop.FixedRecord24B* self, argparser.option* first, argparser.option* last)
	{
	}

	/// <summary>
	/// Computes the new element capacity: 1.5 times the current capacity, but at least _Count.
	/// Current 4 with _Count 5 gives 6; current 4 with _Count 10 gives 10; current 0 gives _Count.
	/// </summary>
	internal unsafe static ulong GrowOptionCapacity(NativeInterop.FixedRecord24B* self, ulong _Count)
	{
		var capacity = GetOptionSizeUsed(self);
		long grown;
		// When adding half again would pass the allocator maximum, growth drops to 0, so the
		// result becomes _Count itself. Testing max − cap/2 < cap avoids computing the overflowing
		// sum.
		if (GetOptionMaxSize(self) - capacity / 2 < capacity)
		{
			grown = 0;
		}
		else
		{
			grown = (long)(capacity + capacity / 2);
		}
		capacity = (ulong)grown;
		if (capacity < _Count)
		{
			capacity = _Count;
		}
		return capacity;
	}

	internal unsafe static ulong GetOptionMaxSize(NativeInterop.FixedRecord24B* self)
	{
		ulong result;
		NativeInterop._Nil nil = default(NativeInterop._Nil);
		result = GetOptionMaxCount(GetOptionAllocatorRef((NativeInterop.OptionVectorBase*)(self)), nil);
		return result;
	}

	/// <summary>
	/// Counts constructed options from the first pointer to the dsz pointer in 32-byte steps.
	/// </summary>
	internal unsafe static ulong GetOptionCount(NativeInterop.FixedRecord24B* self)
	{
		return (ulong)((*(long*)(dsz((NativeInterop.OptionVectorBase*)(self))) - *(long*)(GetOptionsFirstSlot((NativeInterop.OptionVectorBase*)(self))) >> 5));
	}

	/// <summary>
	/// Counts free slots between the dsz pointer and the dsy pointer.
	/// </summary>
	internal unsafe static ulong GetOptionReserved(NativeInterop.FixedRecord24B* self)
	{
		return (ulong)((*(long*)(dsy((NativeInterop.OptionVectorBase*)(self))) - *(long*)(dsz((NativeInterop.OptionVectorBase*)(self))) >> 5));
	}

	internal unsafe static ulong GetOptionMaxCount(NativeInterop.OptionAllocator* self, NativeInterop._Nil nil)
	{
		return GetOptionBlockMax((NativeInterop.OptionAllocatorImpl*)(self));
	}

	internal unsafe static argparser.option** GetOptionsFirstSlot(NativeInterop.OptionVectorBase* self)
	{
		return (argparser.option**)(GetOptionVectorRef(self));
	}

	internal unsafe static NativeInterop.OptionAllocator* GetOptionAllocatorRef(NativeInterop.OptionVectorBase* self)
	{
		return CastToOptionAllocatorAlt((NativeInterop.OptionVectorPair*)(self));
	}

	/// <summary>
	/// Measures from the first slot to the dsy pointer, so this is the full allocation in elements,
	/// including the free slots counted by GetOptionReserved.
	/// </summary>
	internal unsafe static ulong GetOptionSizeUsed(NativeInterop.FixedRecord24B* self)
	{
		return (ulong)((*(long*)(dsy((NativeInterop.OptionVectorBase*)(self))) - *(long*)(GetOptionsFirstSlot((NativeInterop.OptionVectorBase*)(self))) >> 5));
	}

	internal unsafe static argparser.option* AllocateOptionBlock(NativeInterop.OptionAllocatorImpl* self, ulong _Count)
	{
		return (argparser.option*)(bhq(_Count, 32, true));
	}

	internal unsafe static NativeInterop.OptionAllocator* CastToOptionAllocatorAlt(NativeInterop.OptionVectorPair* self)
	{
		return (NativeInterop.OptionAllocator*)(self);
	}

	internal unsafe static ulong GetOptionBlockMax(NativeInterop.OptionAllocatorImpl* _Al)
	{
		return GetOptionMaxBytes(_Al);
	}

	internal unsafe static NativeInterop.OptionVectorValue* GetOptionVectorRef(NativeInterop.OptionVectorBase* self)
	{
		return CastToOptionVectorAlt((NativeInterop.OptionVectorPair*)(self));
	}

	internal unsafe static NativeInterop.OptionVectorValue* CastToOptionVectorAlt(NativeInterop.OptionVectorPair* self)
	{
		return (NativeInterop.OptionVectorValue*)(self);
	}

	/// <summary>
	/// Returns the same fixed constant as GetMaxAllocationSize, and GrowOptionCapacity treats it as
	/// the upper bound.
	/// </summary>
	internal unsafe static ulong GetOptionMaxBytes(NativeInterop.OptionAllocatorImpl* self)
	{
		return 576460752303423487;
	}

	/// <summary>
	/// Passes the range, destination and this vector's allocator to ccz and returns its result.
	/// </summary>
	internal unsafe static argparser.option* InsertOptionRange(NativeInterop.FixedRecord24B* self, argparser.option* _First, argparser.option* _Last, argparser.option* _Ptr)
	{
		return ccz(_First, _Last, _Ptr, GetOptionAllocator((NativeInterop.OptionVectorBase*)(self)));
	}

	/// <summary>
	/// Same shape as InsertOptionRange, but through cda.
	/// </summary>
	internal unsafe static argparser.option* MoveOptionRange(NativeInterop.FixedRecord24B* self, argparser.option* _First, argparser.option* _Last, argparser.option* _Ptr)
	{
		return cda(_First, _Last, _Ptr, GetOptionAllocator((NativeInterop.OptionVectorBase*)(self)));
	}

	internal unsafe static argparser.option* PassThroughOptionPtr(argparser.option* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Writes the option address into the 8-byte slot at _Dest and returns _Dest.
	/// </summary>
	internal unsafe static argparser.option** StoreOptionPointer(argparser.option** _Dest, argparser.option* _Src)
	{
		*(long*)_Dest = (long)_Src;
		return _Dest;
	}

	internal unsafe static NativeInterop._Really_trivial_ptr_iterator_tag* OptionIteratorTag(NativeInterop._Really_trivial_ptr_iterator_tag* self, argparser.option** first, argparser.option** last)
	{
		return self;
	}

	/// <summary>
	/// Copies the option range to _Dest through cdm. The allocator and tags are not passed on.
	/// </summary>
	internal unsafe static argparser.option* CopyOptionRange(argparser.option* _First, argparser.option* _Last, argparser.option* _Dest, NativeInterop.OptionAllocator* allocator, NativeInterop._Really_trivial_ptr_iterator_tag iteratorTag, NativeInterop.AllocTag tag)
	{
		return cdm(_First, _Last, _Dest);
	}

	internal unsafe static NativeInterop._Really_trivial_ptr_iterator_tag* OptionIteratorTagAlt(NativeInterop._Really_trivial_ptr_iterator_tag* self, argparser.option** first, argparser.option** last)
	{
		return self;
	}
}
