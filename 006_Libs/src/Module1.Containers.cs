/*
 * Gives typed access to native containers laid out in raw memory: single-pointer holders for
 * attributes, transform data, data buffers and bit encoders; arrays of 12-byte elements, 4-byte
 * points and bytes; and two linked node trees. Many accessors just reinterpret the container's own
 * address, so a field is reached by casting self and dereferencing a word. The array release paths
 * keep one order: destroy the held items, free the block, then zero the slots, so a repeated
 * release does nothing. Object deletion takes a flag whose bit 0 decides whether memory is freed
 * after the destructor step.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using draco;
using NativeInterop;

internal partial class Module1
{
	/// <summary>
	/// Forwards self, viewed as the element array, together with size and val unchanged to cpv.
	/// </summary>
	internal static unsafe void CopyElements(nc* self, ulong size, Element* val)
	{
		cpv((FixedRecord24K*) self, size, val);
	}

	/// <summary>
	/// Reads the first pointer-sized word of the list object, because AsAttributeSlot only casts
	/// self; a zero word comes back as null.
	/// </summary>
	internal static unsafe PointAttribute* FirstAttribute(AttributeList* self)
	{
		return *GetAttributeSlot((AttributeListBase*) self);
	}

	/// <summary>
	/// Passes the held attribute through ForwardAttribute. Unlike TakeFirstAttribute, this leaves
	/// the list's slot unchanged.
	/// </summary>
	internal static unsafe PointAttribute* FirstAttributeValue(AttributeList* self)
	{
		return ForwardAttribute(FirstAttributeRef(self));
	}

	internal static unsafe PointAttribute* FirstAttributeRef(AttributeList* self)
	{
		return FirstAttribute(self);
	}

	internal static unsafe void ReleaseFirstAttribute(AttributeList* self)
	{
		// A null slot means nothing is held, so nothing is destroyed. Nothing between the two
		// reads changes the slot, so the pointer that is tested is the one that gets deleted.
		if (FirstAttribute(self) != null)
		{
			DeleteAttribute(GetAttributeIterator((AttributeListBase*) self), FirstAttribute(self));
		}
	}

	internal static unsafe AttributeList* MoveAssignAttributes(AttributeList* self, AttributeList* _Right)
	{
		// Arguments are evaluated left to right, so TakeFirstAttribute has already zeroed _Right's
		// slot before cwu runs. cwv then receives self, the taken pointer and cwu's result.
		cwv((AttributeListBase*) self, TakeFirstAttribute(_Right), cwu(GetAttributeIterator((AttributeListBase*) _Right)));
		return self;
	}

	internal static unsafe AttributeList* SetFirstAttribute(AttributeList* self, PointAttribute* _Ptr)
	{
		// Hands the new pointer to cww with self and returns self, so calls can be chained.
		cww((AttributeListBase*) self, _Ptr);
		return self;
	}

	/// <summary>
	/// Same first-word read as FirstAttribute, applied to a data buffer holder; null means empty.
	/// </summary>
	internal static unsafe DataBuffer* FirstBuffer(FixedRecord8A* self)
	{
		return *GetBufferSlot((nz*) self);
	}

	internal static unsafe AttributeTransformData* FirstTransformData(nf* self)
	{
		return *GetTransformSlot((nw*) self);
	}

	internal static unsafe void ReleaseFirstTransformData(nf* self)
	{
		// Mirrors ReleaseFirstAttribute: a null pointer is skipped, and a non-null one goes to
		// DeleteTransformData, which frees its memory.
		if (FirstTransformData(self) != null)
		{
			DeleteTransformData(GetTransformIterator((nw*) self), FirstTransformData(self));
		}
	}

	internal static unsafe void ReleaseBitEncoder(FixedRecord8B* self)
	{
		// DeleteBitEncoder has no null check of its own, so this test is what keeps a null encoder
		// away from delete.
		if (GetBitEncoder(self) != null)
		{
			DeleteBitEncoder(GetEncoderSlot((oa*) self), GetBitEncoder(self));
		}
	}

	internal static unsafe sbyte* GetBufferStart(FixedRecord24C* self)
	{
		// GetCharBufferSlot reaches the buffer's first word through casts only; that word is
		// passed through blr.
		return blr(*GetCharBufferSlot((oc*) self));
	}

	internal static unsafe ulong GetBufferSize(FixedRecord24C* self)
	{
		// The byte count is the word at cqj minus the first word. The array holds sbyte, so no
		// division by a stride is needed; 0x1010 minus 0x1000 gives 16.
		return (ulong) (*(long*) cqj((oc*) self) - *(long*) GetCharBufferSlot((oc*) self));
	}

	/// <summary>
	/// Delegates to ReleaseBufferStorage, which frees the storage and zeroes its three slots.
	/// </summary>
	internal static unsafe void ClearBuffer(FixedRecord24C* self)
	{
		ReleaseBufferStorage(self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsIndexAtLeast(IndexReader* self, uint* val)
	{
		// Both values are read as 32-bit ints and compared as unsigned, so a stored -1 counts as
		// 4294967295 and is at least every other value.
		return (uint) (*(int*) self) >= (uint) (*(int*) val);
	}

	/// <summary>
	/// Reinterprets the first four bytes as unsigned, with no range check.
	/// </summary>
	internal static unsafe uint GetIndexValue(IndexReader* self)
	{
		return (uint) (*(int*) self);
	}

	/// <summary>
	/// Copies the 32-bit value bit for bit and returns self for chaining.
	/// </summary>
	internal static unsafe IndexValue* AssignUint(IndexValue* self, uint* val)
	{
		*(int*) self = *(int*) val;
		return self;
	}

	internal static unsafe IndexValue* AssignIndex(IndexValue* self, IndexValue* i)
	{
		*(int*) self = *(int*) i;
		return self;
	}

	internal static unsafe IndexValue* SetIndexZero(IndexValue* self)
	{
		*(int*) self = 0;
		return self;
	}

	/// <summary>
	/// Options is treated as the container at its own address, so resetting it is simply the
	/// container reset, which ends in cqn.
	/// </summary>
	internal static unsafe void ResetOptions(Options* self)
	{
		ResetContainer((nn*) self);
	}

	internal static unsafe void ResetMap(nm* self)
	{
		cps((nq*) self);
	}

	internal static unsafe void ResetContainer(nn* self)
	{
		cqn((NodeTree*) self);
	}

	internal static unsafe PointAttribute* ForwardAttribute(PointAttribute* _Val)
	{
		return cwx(_Val);
	}

	internal static unsafe Mesh* ForwardMesh(Mesh* _Val)
	{
		return cwy(_Val);
	}

	internal static unsafe Mesh** GetMeshSlot(no* self)
	{
		return AsMeshSlot((oe*) self);
	}

	internal static unsafe np* GetMeshIterator(no* self)
	{
		return AsMeshIterator((oe*) self);
	}

	/// <summary>
	/// Elements sit 12 bytes apart, so _Pos 5 lands 60 bytes past the word from
	/// GetElementFirstSlot. _Pos is not checked against GetElementCount; callers must keep it below
	/// the count.
	/// </summary>
	internal static unsafe Element* ElementAt(FixedRecord24K* self, ulong _Pos)
	{
		return (Element*) (*(long*) GetElementFirstSlot((ElementVectorBase*) self) + (long) (_Pos * 12UL));
	}

	internal static unsafe ulong GetElementCount(FixedRecord24K* self)
	{
		// The byte distance between the two words, divided by the 12-byte stride; words 48 bytes
		// apart give 4 elements.
		return (ulong) ((*(long*) cqy((ElementVectorBase*) self) - *(long*) GetElementSlot((ElementVectorBase*) self)) / 12L);
	}

	internal static unsafe Mesh.AttributeData** GetAttributeDataSlot(ns* self)
	{
		return (Mesh.AttributeData**) GetAttributeDataIterator(self);
	}

	internal static unsafe nt* GetAttributeDataIterator(ns* self)
	{
		return AsAttributeDataRef((oj*) self);
	}

	internal static unsafe PointAttribute** GetAttributeSlot(AttributeListBase* self)
	{
		return AsAttributeSlot((AttributeSlotBase*) self);
	}

	internal static unsafe AttributeListIterator* GetAttributeIterator(AttributeListBase* self)
	{
		return AsAttributeIterator((AttributeSlotBase*) self);
	}

	/// <summary>
	/// Reads the held pointer before zeroing the slot, so the caller becomes its sole holder. A
	/// later ReleaseFirstAttribute on this list then finds null and frees nothing.
	/// </summary>
	internal static unsafe PointAttribute* TakeFirstAttribute(AttributeList* self)
	{
		PointAttribute* num = FirstAttribute(self);
		*(long*) GetAttributeRawSlot((AttributeListBase*) self) = 0L;
		return num;
	}

	/// <summary>
	/// A null pointer is skipped. Otherwise flag 1 makes DestroyAttribute free the memory after its
	/// cqq step.
	/// </summary>
	internal static unsafe void DeleteAttribute(AttributeListIterator* self, PointAttribute* _Ptr)
	{
		PointAttribute* num = _Ptr;
		void* result;
		if (num != null)
		{
			result = DestroyAttribute(num, 1U);
		}
		else
		{
			result = null;
		}
	}

	internal static unsafe AttributeTransformData** GetTransformSlot(nw* self)
	{
		return AsTransformSlot((ol*) self);
	}

	internal static unsafe nx* GetTransformIterator(nw* self)
	{
		return AsTransformIterator((ol*) self);
	}

	internal static unsafe DataBuffer** GetBufferSlot(nz* self)
	{
		return AsBufferSlot((oo*) self);
	}

	/// <summary>
	/// Same pattern as DeleteAttribute: null is skipped, and flag 1 frees the 48-byte object after
	/// cqr.
	/// </summary>
	internal static unsafe void DeleteTransformData(nx* self, AttributeTransformData* _Ptr)
	{
		AttributeTransformData* num = _Ptr;
		void* result;
		if (num != null)
		{
			result = DestroyTransformData(num, 1U);
		}
		else
		{
			result = null;
		}
	}

	internal static unsafe ob* GetEncoderSlot(oa* self)
	{
		return AsEncoderIterator((op*) self);
	}

	internal static unsafe EncoderBuffer.BitEncoder* GetBitEncoder(FixedRecord8B* self)
	{
		return *GetBitEncoderSlot((oa*) self);
	}

	/// <summary>
	/// Passes the pointer and 16 straight to delete, with no destructor call and no null test;
	/// ReleaseBitEncoder performs the null test first.
	/// </summary>
	internal static unsafe void DeleteBitEncoder(ob* self, EncoderBuffer.BitEncoder* _Ptr)
	{
		delete(_Ptr, 16UL);
	}

	internal static unsafe sbyte** GetCharBufferSlot(oc* self)
	{
		return (sbyte**) GetCharBufferEnd(self);
	}

	internal static unsafe od* GetCharBufferIterator(oc* self)
	{
		return AsCharIterator((oq*) self);
	}

	/// <summary>
	/// A zero first word means no storage is held, which also makes a repeated call do nothing.
	/// </summary>
	internal static unsafe void ReleaseBufferStorage(FixedRecord24C* self)
	{
		if (*(long*) GetCharBufferBegin((oc*) self) != 0L)
		{
			// Order matters: bhs runs first, then the bytes from the first word up to the dtz word
			// are destroyed, then bkq gets the block with its byte length up to the crw word. Only
			// after that are the three words zeroed.
			DestroyCharBuffer((oc*) self);
			DestroyCharRange(self, *GetCharBufferBegin((oc*) self), (sbyte*) *(long*) dtz((oc*) self));
			bkq(GetCharBufferIndex((oc*) self), *GetCharBufferBegin((oc*) self), (ulong) (*(long*) crw((oc*) self) - *(long*) GetCharBufferBegin((oc*) self)));
			*(long*) GetCharBufferBegin((oc*) self) = 0L;
			*(long*) dtz((oc*) self) = 0L;
			*(long*) crw((oc*) self) = 0L;
		}
	}

	/// <summary>
	/// cqq runs on every call. The memory is released, by passing 112 to delete, only when bit 0 of
	/// flags is set. With flags 0 the object's memory stays in place and the same pointer is
	/// returned.
	/// </summary>
	internal static unsafe void* DestroyAttribute(PointAttribute* self, uint flags)
	{
		cqq(self);
		if ((flags & 1U) != 0U)
		{
			delete(self, 112UL);
		}
		return self;
	}

	/// <summary>
	/// Same shape as DestroyAttribute: cqr always runs, and 48 is passed to delete only when bit 0
	/// of flags is set.
	/// </summary>
	internal static unsafe void* DestroyTransformData(AttributeTransformData* self, uint flags)
	{
		cqr(self);
		if ((flags & 1U) != 0U)
		{
			delete(self, 48UL);
		}
		return self;
	}

	internal static unsafe void ClearVectorWrapper(nd* self)
	{
		ResetPointVector((FixedRecord24D*) self);
	}

	internal static unsafe Mesh** AsMeshSlot(oe* self)
	{
		return (Mesh**) self;
	}

	internal static unsafe np* AsMeshIterator(oe* self)
	{
		return (np*) self;
	}

	/// <summary>
	/// Passes the node stored in the tree's first word to RemoveTreeNode.
	/// </summary>
	internal static unsafe void ClearTreeRoot(TreeBase* self)
	{
		RemoveTreeNode(self, *GetTreeRootSlot(self));
	}

	internal static unsafe Element** GetElementSlot(ElementVectorBase* self)
	{
		return (Element**) GetElementProxy(self);
	}

	internal static unsafe Element** GetElementFirstSlot(ElementVectorBase* self)
	{
		return (Element**) GetElementProxyRef(self);
	}

	internal static unsafe ElementAllocator* GetElementAllocator(ElementVectorBase* self)
	{
		return AsElementAllocator((ElementAllocatorBase*) self);
	}

	/// <summary>
	/// Same release order as the byte buffer, but the freed count is measured in 12-byte elements:
	/// a block spanning 120 bytes frees 10 elements. Zeroing the three words afterwards turns a
	/// second call into a no-op.
	/// </summary>
	internal static unsafe void ReleaseElements(FixedRecord24K* self)
	{
		if (*(long*) GetElementFirstSlot((ElementVectorBase*) self) != 0L)
		{
			DestroyElementProxy((ElementVectorBase*) self);
			DestroyElementRange(self, *GetElementFirstSlot((ElementVectorBase*) self), (Element*) *(long*) dud((ElementVectorBase*) self));
			DeallocateElements(GetElementAllocator((ElementVectorBase*) self), *GetElementFirstSlot((ElementVectorBase*) self), (ulong) ((*(long*) cqx((ElementVectorBase*) self) - *(long*) GetElementFirstSlot((ElementVectorBase*) self)) / 12L));
			*(long*) GetElementFirstSlot((ElementVectorBase*) self) = 0L;
			*(long*) dud((ElementVectorBase*) self) = 0L;
			*(long*) cqx((ElementVectorBase*) self) = 0L;
		}
	}

	/// <summary>
	/// Nothing happens when GetElementSize already reaches _Count. Otherwise csl is called first if
	/// the allocator limit minus the current count cannot fit _Count more. csm then receives
	/// GetGrowthCapacity for count plus _Count; for example, count 8 and _Count 2 with a capacity
	/// figure of 8 ask for 12.
	/// </summary>
	internal static unsafe void ReserveElements(FixedRecord24K* self, ulong _Count)
	{
		if (GetElementSize(self) < _Count)
		{
			if (GetElementCapacity(self) - GetElementCount(self) < _Count)
			{
				csl(self);
			}
			csm(self, GetGrowthCapacity(self, GetElementCount(self) + _Count));
		}
	}

	/// <summary>
	/// A half-open test: the pointer must be at or after the cxa result for GetElementSlot's word,
	/// and strictly before the cxa result for the cqy word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsElementInRange(FixedRecord24K* self, Element* _Ptr)
	{
		return ((ulong) _Ptr < (ulong) cxa((Element*) *(long*) cqy((ElementVectorBase*) self)) && (ulong) cxa((Element*) *(long*) GetElementSlot((ElementVectorBase*) self)) <= (ulong) _Ptr);
	}

	/// <summary>
	/// Moves the dud word back by _Count elements (3 elements is 36 bytes), destroys exactly that
	/// tail, then stores the new end. ReleaseElements also treats dud as the end of the constructed
	/// range. _Count must not exceed the element count, or the pointer ends up before the first
	/// element.
	/// </summary>
	internal static unsafe void TruncateElements(FixedRecord24K* self, ulong _Count)
	{
		Element* ptr = (Element*) (*(long*) dud((ElementVectorBase*) self) - (long) (_Count * 12UL));
		DestroyElementRange(self, ptr, (Element*) *(long*) dud((ElementVectorBase*) self));
		*(long*) dud((ElementVectorBase*) self) = (long) ptr;
	}

	internal static unsafe nt* AsAttributeDataRef(oj* self)
	{
		return (nt*) self;
	}

	internal static unsafe PointAttribute** AsAttributeSlot(AttributeSlotBase* self)
	{
		return (PointAttribute**) self;
	}

	internal static unsafe AttributeListIterator* AsAttributeIterator(AttributeSlotBase* self)
	{
		return (AttributeListIterator*) self;
	}

	internal static unsafe PointAttribute** GetAttributeRawSlot(AttributeListBase* self)
	{
		return AsAttributeSlotRef((AttributeSlotBase*) self);
	}

	internal static unsafe AttributeTransformData** AsTransformSlot(ol* self)
	{
		return (AttributeTransformData**) self;
	}

	internal static unsafe nx* AsTransformIterator(ol* self)
	{
		return (nx*) self;
	}

	internal static unsafe mp** GetPointSlot(om* self)
	{
		return (mp**) GetPointProxy(self);
	}

	internal static unsafe void DestroyPointContainer(om* self)
	{
		bhs((_Container_base0*) GetPointProxy(self));
	}

	/// <summary>
	/// Points are 4 bytes, so the byte span is shifted right by 2: a span of 40 bytes hands 10
	/// points to DeallocatePoints. The three words are zeroed last, so a repeated call does
	/// nothing.
	/// </summary>
	internal static unsafe void ClearPointVector(FixedRecord24D* self)
	{
		if (*(long*) GetPointSlot((om*) self) != 0L)
		{
			DestroyPointContainer((om*) self);
			DestroyPointRange(self, *GetPointSlot((om*) self), (mp*) *(long*) crl((om*) self));
			DeallocatePoints(GetPointAllocator((om*) self), *GetPointSlot((om*) self), (ulong) ((*(long*) css((om*) self) - *(long*) GetPointSlot((om*) self)) >> 2));
			*(long*) GetPointSlot((om*) self) = 0L;
			*(long*) crl((om*) self) = 0L;
			*(long*) css((om*) self) = 0L;
		}
	}

	/// <summary>
	/// Forwards the range to cxd together with the point allocator view of self.
	/// </summary>
	internal static unsafe void DestroyPointRange(FixedRecord24D* self, mp* _First, mp* _Last)
	{
		cxd(_First, _Last, GetPointAllocator((om*) self));
	}

	internal static unsafe void ResetPointVector(FixedRecord24D* self)
	{
		ClearPointVector(self);
	}

	internal static unsafe DataBuffer** AsBufferSlot(oo* self)
	{
		return (DataBuffer**) self;
	}

	internal static unsafe void ReleaseFirstBuffer(FixedRecord8A* self)
	{
		// A null buffer is skipped. Otherwise DeleteBufferProxy destroys the buffer with flag 1,
		// which also frees its 40 bytes.
		if (FirstBuffer(self) != null)
		{
			DeleteBufferProxy(GetBufferProxy((nz*) self), FirstBuffer(self));
		}
	}

	internal static unsafe ob* AsEncoderIterator(op* self)
	{
		return (ob*) self;
	}

	internal static unsafe EncoderBuffer.BitEncoder** GetBitEncoderSlot(oa* self)
	{
		return AsBitEncoderSlot((op*) self);
	}

	internal static unsafe od* AsCharIterator(oq* self)
	{
		return (od*) self;
	}

	internal static unsafe sbyte** GetCharBufferBegin(oc* self)
	{
		return (sbyte**) GetCharBufferIterator(self);
	}

	internal static unsafe od* GetCharBufferEnd(oc* self)
	{
		return AsCharNode((oq*) self);
	}

	internal static unsafe dr* GetCharBufferIndex(oc* self)
	{
		return AsCharIndex((oq*) self);
	}

	internal static unsafe void DestroyCharBuffer(oc* self)
	{
		bhs((_Container_base0*) GetCharBufferIterator(self));
	}

	internal static unsafe void DestroyCharRange(FixedRecord24C* self, sbyte* _First, sbyte* _Last)
	{
		cxe(_First, _Last, GetCharBufferIndex((oc*) self));
	}

	/// <summary>
	/// Passes the record stored through GetNodeRootSlot to RemoveNodeTree.
	/// </summary>
	internal static unsafe void ClearNodeTreeRoot(NodeTreeBase* self)
	{
		RemoveNodeTree(self, *GetNodeRootSlot(self));
	}

	internal static unsafe TreeNode** GetTreeRootSlot(TreeBase* self)
	{
		return (TreeNode**) GetTreeListHead(self);
	}

	/// <summary>
	/// The node's head, right and left link words are each passed through cxg and then cxh with the
	/// tree allocator, in that order. Only after that is the node released as one 56-byte unit.
	/// </summary>
	internal static unsafe void RemoveTreeNode(TreeBase* self, TreeNode* _Pnode)
	{
		cxh(GetTreeAllocator(self), cxg(GetHeadSlot(_Pnode)));
		cxh(GetTreeAllocator(self), cxg(GetRightSlot(_Pnode)));
		cxh(GetTreeAllocator(self), cxg(GetLeftSlot(_Pnode)));
		DeallocateTreeNode(GetTreeAllocator(self), _Pnode, 1UL);
	}

	/// <summary>
	/// Builds an iterator on the node in the tree's first word, tied to the list head.
	/// InitTreeIteratorFromPointer differs only in starting from the first link of the node stored
	/// through GetTreeHeadSlot.
	/// </summary>
	internal static unsafe ou* InitTreeIterator(nq* self, ou* iterator)
	{
		InitTreeListIterator(iterator, *GetTreeRootSlot((TreeBase*) self), GetTreeListHead((TreeBase*) self));
		return iterator;
	}

	internal static unsafe ou* InitTreeIteratorFromPointer(nq* self, ou* iterator)
	{
		InitTreeListIterator(iterator, *GetTreeHeadSlotOfNode(self), GetTreeListHead((TreeBase*) self));
		return iterator;
	}

	internal static unsafe ElementAllocator* AsElementAllocator(ElementAllocatorBase* self)
	{
		return (ElementAllocator*) self;
	}

	internal static unsafe void DeallocateElements(ElementAllocator* self, Element* _Ptr, ulong _Count)
	{
		DeallocateElementBlock((pf*) self, _Ptr, _Count);
	}

	internal static unsafe ElementProxy* GetElementProxy(ElementVectorBase* self)
	{
		return AsElementProxy((ElementAllocatorBase*) self);
	}

	internal static unsafe ElementProxy* GetElementProxyRef(ElementVectorBase* self)
	{
		return AsElementProxyRef((ElementAllocatorBase*) self);
	}

	internal static unsafe void DestroyElementProxy(ElementVectorBase* self)
	{
		bhs((_Container_base0*) GetElementProxyRef(self));
	}

	/// <summary>
	/// Grows the capacity by half, so a capacity of 8 becomes 12. The test is written as limit
	/// minus half, so the sum is never formed when it would pass GetElementCapacity's limit; in
	/// that case the value becomes 0 and _Count is used as is. The result is never below _Count:
	/// capacity 8 with _Count 20 gives 20.
	/// </summary>
	internal static unsafe ulong GetGrowthCapacity(FixedRecord24K* self, ulong _Count)
	{
		ulong num = GetElementCapacityCount(self);
		long num2;
		if (GetElementCapacity(self) - num / 2UL < num)
		{
			num2 = 0L;
		}
		else
		{
			num2 = unchecked((long) (num + num / 2UL));
		}
		num = (ulong) num2;
		if (num < _Count)
		{
			num = _Count;
		}
		return num;
	}

	internal static unsafe void DestroyElementRange(FixedRecord24K* self, Element* _First, Element* _Last)
	{
		cxj(_First, _Last, GetElementAllocator((ElementVectorBase*) self));
	}

	/// <summary>
	/// The default _Nil carries nothing; GetAllocatorMax ignores it and takes the limit from
	/// GetBlockMax.
	/// </summary>
	internal static unsafe ulong GetElementCapacity(FixedRecord24K* self)
	{
		_Nil nil = default(_Nil);
		return GetAllocatorMax(GetElementAllocatorRef((ElementVectorBase*) self), nil);
	}

	/// <summary>
	/// Measures from the cqy word to the duc word in 12-byte units, a different pair of words from
	/// GetElementCount's.
	/// </summary>
	internal static unsafe ulong GetElementSize(FixedRecord24K* self)
	{
		return (ulong) ((*(long*) duc((ElementVectorBase*) self) - *(long*) cqy((ElementVectorBase*) self)) / 12L);
	}

	internal static unsafe PointAttribute** AsAttributeSlotRef(AttributeSlotBase* self)
	{
		return (PointAttribute**) self;
	}

	internal static unsafe void DeallocatePoints(ox* self, mp* _Ptr, ulong _Count)
	{
		DeallocatePointBlock((ph*) self, _Ptr, _Count);
	}

	internal static unsafe oz* GetPointProxy(om* self)
	{
		return AsPointProxy((pg*) self);
	}

	internal static unsafe ox* GetPointAllocator(om* self)
	{
		return AsPointAllocatorRef((pg*) self);
	}

	internal static unsafe pa* GetBufferProxy(nz* self)
	{
		return AsBufferProxy((oo*) self);
	}

	/// <summary>
	/// Null is skipped. Otherwise flag 1 has DestroyDataBuffer release the buffer's contents and
	/// then free its 40 bytes.
	/// </summary>
	internal static unsafe void DeleteBufferProxy(pa* self, DataBuffer* _Ptr)
	{
		DataBuffer* num = _Ptr;
		void* result;
		if (num != null)
		{
			result = DestroyDataBuffer(num, 1U);
		}
		else
		{
			result = null;
		}
	}

	internal static unsafe EncoderBuffer.BitEncoder** AsBitEncoderSlot(op* self)
	{
		return (EncoderBuffer.BitEncoder**) self;
	}

	internal static unsafe od* AsCharNode(oq* self)
	{
		return (od*) self;
	}

	internal static unsafe dr* AsCharIndex(oq* self)
	{
		return (dr*) self;
	}

	internal static unsafe NodeRecord** GetNodeRootSlot(NodeTreeBase* self)
	{
		return (NodeRecord**) GetNodeAllocator(self);
	}

	/// <summary>
	/// The record's parent, left and right link words each go through cxk and then cxl, and then
	/// the record is released as one 96-byte unit.
	/// </summary>
	internal static unsafe void RemoveNodeTree(NodeTreeBase* self, NodeRecord* _Pnode)
	{
		cxl(GetNodeAllocatorRef(self), cxk(GetNodeParentSlot(_Pnode)));
		cxl(GetNodeAllocatorRef(self), cxk(GetNodeLeftSlot(_Pnode)));
		cxl(GetNodeAllocatorRef(self), cxk(GetNodeRightSlot(_Pnode)));
		DeallocateNodeBlock(GetNodeAllocatorRef(self), _Pnode, 1UL);
	}

	internal static unsafe pc* CopyNodeTree(NodeTree* self, pc* iterator)
	{
		InitNodeIterator(iterator, *GetNodeRootSlot((NodeTreeBase*) self), GetNodeAllocator((NodeTreeBase*) self));
		return iterator;
	}

	internal static unsafe pc* CopyNodeTreeFromRoot(NodeTree* self, pc* iterator)
	{
		InitNodeIterator(iterator, *GetRootSlotOfNodes(self), GetNodeAllocator((NodeTreeBase*) self));
		return iterator;
	}

	/// <summary>
	/// ReleaseDataBuffer always runs. 40 is passed to delete only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DestroyDataBuffer(DataBuffer* self, uint flags)
	{
		ReleaseDataBuffer(self);
		if ((flags & 1U) != 0U)
		{
			delete(self, 40UL);
		}
		return self;
	}

	internal static unsafe ou* InitTreeListIterator(ou* self, TreeNode* _Pnode, pd* _Plist)
	{
		SetIteratorNode((TreeIteratorValue*) self, _Pnode, _Plist);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualIterator(TreeIteratorValue* self, TreeIteratorValue* _Right)
	{
		return !IsEqualIterator(self, _Right);
	}

	/// <summary>
	/// Only the first eight bytes, the node pointer stored by SetTreeIterator, are compared, so two
	/// iterators on the same node are equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualIterator(TreeIteratorValue* self, TreeIteratorValue* _Right)
	{
		return *(long*) self == *(long*) _Right;
	}

	internal static unsafe void DeallocateTreeNode(pe* self, TreeNode* _Ptr, ulong _Count)
	{
		DeallocateNodeArray((po*) self, _Ptr, _Count);
	}

	internal static unsafe pd* GetTreeListHead(TreeBase* self)
	{
		return AsTreeListHead(AsTreeProxy((pm*) self));
	}

	internal static unsafe pe* GetTreeAllocator(TreeBase* self)
	{
		return AsTreeAllocator(AsTreeProxy((pm*) self));
	}

	internal static unsafe TreeNode** GetLeftSlot(TreeNode* _Pnode)
	{
		return cus(_Pnode);
	}

	internal static unsafe TreeNode** GetRightSlot(TreeNode* _Pnode)
	{
		return cut(_Pnode);
	}

	internal static unsafe TreeNode** GetHeadSlot(TreeNode* _Pnode)
	{
		return AsNodeSlot(_Pnode);
	}

	/// <summary>
	/// The first word of the node stored through GetTreeHeadSlot.
	/// </summary>
	internal static unsafe TreeNode** GetTreeHeadSlotOfNode(nq* self)
	{
		return GetHeadSlot(*GetTreeHeadSlot((TreeBase*) self));
	}

	/// <summary>
	/// Destroys the subtree hanging from the head node's cut link before that link is overwritten,
	/// since it would be unreachable afterwards. Then the head's cut link, first word and cus link
	/// all take the tree's first-word value, and the cuw word is zeroed.
	/// </summary>
	internal static unsafe void ResetTree(nq* self)
	{
		DestroyTree(self, *GetTreeLeftSlot(self));
		*(long*) GetTreeLeftSlot(self) = *(long*) GetTreeRootSlot((TreeBase*) self);
		*(long*) GetTreeHeadSlotOfNode(self) = *(long*) GetTreeRootSlot((TreeBase*) self);
		*(long*) GetTreeRightSlot(self) = *(long*) GetTreeRootSlot((TreeBase*) self);
		*(long*) cuw((TreeBase*) self) = 0L;
	}

	internal static unsafe ElementProxy* AsElementProxy(ElementAllocatorBase* self)
	{
		return (ElementProxy*) self;
	}

	internal static unsafe ElementProxy* AsElementProxyRef(ElementAllocatorBase* self)
	{
		return (ElementProxy*) self;
	}

	internal static unsafe ulong GetAllocatorMax(ElementAllocator* self, _Nil nil)
	{
		return GetBlockMax((pf*) self);
	}

	internal static unsafe Element* AllocateElements(ElementAllocator* self, ulong _Count)
	{
		return AllocateElementBlock((pf*) self, _Count);
	}

	internal static unsafe ElementAllocator* GetElementAllocatorRef(ElementVectorBase* self)
	{
		return AsElementAllocatorRef((ElementAllocatorBase*) self);
	}

	/// <summary>
	/// The span from GetElementSlot's word to the duc word in 12-byte units; GetGrowthCapacity
	/// grows from this figure.
	/// </summary>
	internal static unsafe ulong GetElementCapacityCount(FixedRecord24K* self)
	{
		return (ulong) ((*(long*) duc((ElementVectorBase*) self) - *(long*) GetElementSlot((ElementVectorBase*) self)) / 12L);
	}

	/// <summary>
	/// Releases _Count blocks of 12 bytes through bhr.
	/// </summary>
	internal static unsafe void DeallocateElementBlock(pf* self, Element* _Ptr, ulong _Count)
	{
		bhr(_Ptr, _Count, 12UL);
	}

	internal static unsafe oz* AsPointProxy(pg* self)
	{
		return (oz*) self;
	}

	internal static unsafe ox* AsPointAllocatorRef(pg* self)
	{
		return (ox*) self;
	}

	/// <summary>
	/// Releases _Count blocks of 4 bytes through bhr, matching the shift by 2 in ClearPointVector.
	/// </summary>
	internal static unsafe void DeallocatePointBlock(ph* self, mp* _Ptr, ulong _Count)
	{
		bhr(_Ptr, _Count, 4UL);
	}

	internal static unsafe pa* AsBufferProxy(oo* self)
	{
		return (pa*) self;
	}

	internal static unsafe pc* InitNodeIterator(pc* self, NodeRecord* _Pnode, pi* _Plist)
	{
		SetNodeIterator((NodeIterator*) self, _Pnode, _Plist);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualNode(NodeIterator* self, NodeIterator* _Right)
	{
		return !IsEqualNode(self, _Right);
	}

	/// <summary>
	/// Node iterators compare only their first eight bytes, as tree iterators do.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualNode(NodeIterator* self, NodeIterator* _Right)
	{
		return *(long*) self == *(long*) _Right;
	}

	internal static unsafe void DeallocateNodeBlock(pj* self, NodeRecord* _Ptr, ulong _Count)
	{
		DeallocateNodeTree((ps*) self, _Ptr, _Count);
	}

	internal static unsafe pi* GetNodeAllocator(NodeTreeBase* self)
	{
		return AsNodeListHead(AsNodeProxy((pq*) self));
	}

	internal static unsafe pj* GetNodeAllocatorRef(NodeTreeBase* self)
	{
		return AsNodeAllocator(AsNodeProxy((pq*) self));
	}

	internal static unsafe NodeRecord** GetNodeRightSlot(NodeRecord* _Pnode)
	{
		return cvn(_Pnode);
	}

	internal static unsafe NodeRecord** GetNodeLeftSlot(NodeRecord* _Pnode)
	{
		return cvo(_Pnode);
	}

	internal static unsafe NodeRecord** GetNodeParentSlot(NodeRecord* _Pnode)
	{
		return AsNodeSlotRef(_Pnode);
	}

	internal static unsafe NodeRecord** GetRootSlotOfNodes(NodeTree* self)
	{
		return GetNodeParentSlot(*GetNodeHeadSlot((NodeTreeBase*) self));
	}

	/// <summary>
	/// Same shape as ResetTree for the record tree. It destroys from the head record's cvo link,
	/// then points that link, the first word and the cvn link at the root-slot value, and zeroes
	/// the cvr word.
	/// </summary>
	internal static unsafe void ResetNodes(NodeTree* self)
	{
		DestroyNodeTree(self, *GetNodeRightSlotOfTree(self));
		*(long*) GetNodeRightSlotOfTree(self) = *(long*) GetNodeRootSlot((NodeTreeBase*) self);
		*(long*) GetRootSlotOfNodes(self) = *(long*) GetNodeRootSlot((NodeTreeBase*) self);
		*(long*) GetNodeLeftSlotOfTree(self) = *(long*) GetNodeRootSlot((NodeTreeBase*) self);
		*(long*) cvr((NodeTreeBase*) self) = 0L;
	}

	internal static unsafe TreeNode* GetTreeRoot(TreeIterator* self)
	{
		return *(TreeNode**) self;
	}

	internal static unsafe NodeRecord* GetNodeRoot(pl* self)
	{
		return *(NodeRecord**) self;
	}

	internal static unsafe pn* AsTreeProxy(pm* self)
	{
		return (pn*) self;
	}

	internal static unsafe pd* AsTreeListHead(pn* self)
	{
		return (pd*) self;
	}

	internal static unsafe pe* AsTreeAllocator(pn* self)
	{
		return (pe*) self;
	}

	internal static unsafe TreeIteratorValue* NormalizeIterator(TreeIteratorValue* self)
	{
		NormalizeTreeIterator((TreeIterator*) self);
		return self;
	}

	internal static unsafe TreeIteratorValue* SetIteratorNode(TreeIteratorValue* self, TreeNode* _Pnode, pd* _Plist)
	{
		SetTreeIterator((TreeIterator*) self, _Pnode, _Plist);
		return self;
	}

	internal static unsafe TreeNode** AsNodeSlot(TreeNode* _Pnode)
	{
		return (TreeNode**) _Pnode;
	}

	/// <summary>
	/// Releases _Count tree nodes of 56 bytes each through bhr.
	/// </summary>
	internal static unsafe void DeallocateNodeArray(po* self, TreeNode* _Ptr, ulong _Count)
	{
		bhr(_Ptr, _Count, 56UL);
	}

	internal static unsafe TreeNode** GetTreeHeadSlot(TreeBase* self)
	{
		return (TreeNode**) dum(self);
	}

	internal static unsafe TreeNode* GetNodeLeft(TreeNode* _Pnode)
	{
		return cwg(_Pnode);
	}

	internal static unsafe TreeNode* GetNodeRight(TreeNode* _Pnode)
	{
		return cwh(_Pnode);
	}

	internal static unsafe pp* GetNodeValue(TreeNode* _Pnode)
	{
		return cwi(_Pnode);
	}

	internal static unsafe sbyte* GetNodeColorPointer(TreeNode* _Pnode)
	{
		return cwj(_Pnode);
	}

	internal static unsafe sbyte* GetNodeParentPointer(TreeNode* _Pnode)
	{
		return cwk(_Pnode);
	}

	/// <summary>
	/// Returns the cut link of the node stored through GetTreeHeadSlot; GetTreeRightSlot gives its
	/// cus link.
	/// </summary>
	internal static unsafe TreeNode** GetTreeLeftSlot(nq* self)
	{
		return GetRightSlot(*GetTreeHeadSlot((TreeBase*) self));
	}

	internal static unsafe TreeNode** GetTreeRightSlot(nq* self)
	{
		return GetLeftSlot(*GetTreeHeadSlot((TreeBase*) self));
	}

	/// <summary>
	/// Recurses on one side and loops on the other. For each node it recurses into the cus child,
	/// reads the next node from the first word, then frees the node's value through cxm and cxn and
	/// releases the node. The next node is read before the current one is freed. A node whose cwj
	/// byte is nonzero ends the walk, and this function leaves it untouched.
	/// </summary>
	internal static unsafe void DestroyTree(nq* self, TreeNode* _Rootnode)
	{
		TreeNode* ptr = _Rootnode;
		while (true)
		{
			_Rootnode = ptr;
			if (*GetNodeColorPointer(ptr) != 0)
			{
				return;
			}
			DestroyTree(self, *GetLeftSlot(ptr));
			ptr = *GetHeadSlot(ptr);
			cxn(GetTreeAllocator((TreeBase*) self), cxm(GetNodeValue(_Rootnode)));
			DeallocateTreeNode(GetTreeAllocator((TreeBase*) self), _Rootnode, 1UL);
		}
	}

	internal static unsafe ElementAllocator* AsElementAllocatorRef(ElementAllocatorBase* self)
	{
		return (ElementAllocator*) self;
	}

	internal static unsafe ulong GetBlockMax(pf* _Al)
	{
		return cwl(_Al);
	}

	/// <summary>
	/// Requests _Count blocks of 12 bytes from bhq, with true as the third argument.
	/// </summary>
	internal static unsafe Element* AllocateElementBlock(pf* self, ulong _Count)
	{
		return (Element*) bhq(_Count, 12UL, true);
	}

	internal static unsafe pr* AsNodeProxy(pq* self)
	{
		return (pr*) self;
	}

	internal static unsafe pi* AsNodeListHead(pr* self)
	{
		return (pi*) self;
	}

	internal static unsafe pj* AsNodeAllocator(pr* self)
	{
		return (pj*) self;
	}

	internal static unsafe NodeIterator* NormalizeNodeIterator(NodeIterator* self)
	{
		cwe((pl*) self);
		return self;
	}

	internal static unsafe NodeIterator* SetNodeIterator(NodeIterator* self, NodeRecord* _Pnode, pi* _Plist)
	{
		cwf((pl*) self, _Pnode, _Plist);
		return self;
	}

	internal static unsafe NodeRecord** AsNodeSlotRef(NodeRecord* _Pnode)
	{
		return (NodeRecord**) _Pnode;
	}

	/// <summary>
	/// Releases _Count records of 96 bytes each through bhr.
	/// </summary>
	internal static unsafe void DeallocateNodeTree(ps* self, NodeRecord* _Ptr, ulong _Count)
	{
		bhr(_Ptr, _Count, 96UL);
	}

	internal static unsafe NodeRecord** GetNodeHeadSlot(NodeTreeBase* self)
	{
		return (NodeRecord**) duo(self);
	}

	internal static unsafe NodeRecord* GetNodeLeftValue(NodeRecord* _Pnode)
	{
		return cwm(_Pnode);
	}

	internal static unsafe NodeRecord* GetNodeRightValue(NodeRecord* _Pnode)
	{
		return cwn(_Pnode);
	}

	internal static unsafe pt* GetNodeInfo(NodeRecord* _Pnode)
	{
		return cwo(_Pnode);
	}

	internal static unsafe sbyte* GetNodeColor(NodeRecord* _Pnode)
	{
		return cwp(_Pnode);
	}

	internal static unsafe sbyte* GetNodeParent(NodeRecord* _Pnode)
	{
		return cwq(_Pnode);
	}

	internal static unsafe NodeRecord** GetNodeRightSlotOfTree(NodeTree* self)
	{
		return GetNodeLeftSlot(*GetNodeHeadSlot((NodeTreeBase*) self));
	}

	internal static unsafe NodeRecord** GetNodeLeftSlotOfTree(NodeTree* self)
	{
		return GetNodeRightSlot(*GetNodeHeadSlot((NodeTreeBase*) self));
	}

	/// <summary>
	/// Same walk as DestroyTree but over records. It recurses into the cvn child and continues
	/// through the first word, which is read before the record is freed. It stops at a record whose
	/// cwp byte is nonzero.
	/// </summary>
	internal static unsafe void DestroyNodeTree(NodeTree* self, NodeRecord* _Rootnode)
	{
		NodeRecord* ptr = _Rootnode;
		while (true)
		{
			_Rootnode = ptr;
			if (*GetNodeColor(ptr) != 0)
			{
				return;
			}
			DestroyNodeTree(self, *GetNodeRightSlot(ptr));
			ptr = *GetNodeParentSlot(ptr);
			cxp(GetNodeAllocatorRef((NodeTreeBase*) self), cxo(GetNodeInfo(_Rootnode)));
			DeallocateNodeBlock(GetNodeAllocatorRef((NodeTreeBase*) self), _Rootnode, 1UL);
		}
	}

	/// <summary>
	/// Moves the stored node in place. If its cwj byte is nonzero, the iterator is left as is. If
	/// the node in its cus link has a zero byte, the iterator moves to cwg of that node. Otherwise
	/// it climbs through the cut link while the climbed-from node is the one held in the next
	/// node's cus link and that next node's byte is zero, then lands on the last node reached.
	/// </summary>
	internal static unsafe TreeIterator* NormalizeTreeIterator(TreeIterator* self)
	{
		TreeNode** node = (TreeNode**) self;
		if (*cwj(*node) == 0)
		{
			if (*cwj(*cus(*node)) == 0)
			{
				*node = cwg(*cus(*node));
			}
			else
			{
				TreeNode* ptr;
				while (true)
				{
					ptr = *cut(*node);
					if (*cwj(ptr) != 0 || *node != *cus(ptr))
					{
						break;
					}
					*node = ptr;
				}
				*node = ptr;
			}
		}
		return self;
	}

	/// <summary>
	/// Stores the node in the first word before bho receives the list, which is the word the
	/// equality tests compare.
	/// </summary>
	internal static unsafe TreeIterator* SetTreeIterator(TreeIterator* self, TreeNode* _Pnode, pd* _Plist)
	{
		*(TreeNode**) self = _Pnode;
		bho((_Iterator_base0*) self, _Plist);
		return self;
	}
}
