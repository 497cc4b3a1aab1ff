/*
 * Low-level helpers over native memory layouts: growable byte buffers and pointer vectors, narrow
 * and wide strings, colour transfer curves, a JPEG header scan, stream whitespace skipping and
 * mesh accessors. No state is shared between the methods. Each container is a struct passed by
 * pointer and read through slot accessors, and its sizes are pointer differences between those
 * slots. Growth runs in a fixed order: check the spare room, check the maximum size, compute a new
 * capacity with 1.5x growth, then reallocate. Release runs in a fixed order: detach iterators,
 * destroy the elements, free the storage, then null the slots.
 */
using System;

internal partial class Module1
{
	/// <summary>
	/// Ignores the allocator and both tag arguments and copies [_First, _Last) to _Dest with a
	/// plain range copy, returning whatever CopyOptionRange returns.
	/// </summary>
	internal static unsafe argparser.option* CopyOptionRange2(argparser.option* _First, argparser.option* _Last, argparser.option* _Dest, NativeInterop.OptionAllocator* allocator, NativeInterop._Really_trivial_ptr_iterator_tag iteratorTag, NativeInterop.AllocTag allocTag)
	{
		return CopyOptionRange(_First, _Last, _Dest);
	}

	internal static unsafe void SwapOptions(argparser.option* _Left, argparser.option* _Right)
	{
		SwapOptionValues(_Left, _Right);
	}

	internal static unsafe argparser.option* ForwardOption(argparser.option* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Standard sRGB encoding from linear intensity. Below 0.0031308 the curve is the linear
	/// segment 12.92x; above it is 1.055·x^(1/2.4) − 0.055, so 0.5 encodes to about 0.735. The
	/// second parameter is never read, and the result is not clamped.
	/// </summary>
	internal static float EncodeSrgb(float intensity, float unused)
	{
		return intensity < 0.0031308f ? 12.92f * intensity : 1.055f * Pow(intensity, 0.41666666f) - 0.055f;
	}

	/// <summary>
	/// Inverse sRGB curve: values below 0.04045 are divided by 12.92, others use ((b +
	/// 0.055)/1.055)^2.4, so 0.5 decodes to about 0.214. Both branches are clamped to [0, 1],
	/// unlike the encoder.
	/// </summary>
	internal static float DecodeSrgb(float brightness, float unused)
	{
		return brightness < 0.04045f ? Clamp01(brightness * (float)(1.0 / 12.92)) : Clamp01((float)Math.Pow((brightness + 0.055f) * (float)(1.0 / (1.0 + 0.055)), 2.4f));
	}

	/// <summary>
	/// Raises brightness to the given exponent and clamps to [0, 1]; a NaN from a negative base is
	/// passed to Clamp, whose comparisons are all false, so NaN comes back unchanged.
	/// </summary>
	internal static float EncodeGamma(float brightness, float gamma)
	{
		return Clamp01((float)Math.Pow(brightness, gamma));
	}

	internal static float PassThroughFloat(float intensity, float unused)
	{
		return intensity;
	}

	/// <summary>
	/// Despite its name this throws nothing: it reinterprets the pointer as a runtime_error and
	/// destroys it in place.
	/// </summary>
	internal static unsafe void ThrowDifferentFormat(Image.different_format* self)
	{
		DestroyRuntimeError((NativeInterop.runtime_error*)self);
	}

	/// <summary>
	/// Each Dispose*Image method reinterprets the image pointer as the matching *ImageData layout
	/// and runs that layout's destructor; the eight variants differ only in channel count and bit
	/// depth.
	/// </summary>
	internal static unsafe void DisposeR8Image(r8image* self)
	{
		DestroyR8ImageData((R8ImageData*)self);
	}

	internal static unsafe void DisposeRg8Image(rg8image* self)
	{
		DestroyRg8ImageData((Rg8ImageData*)self);
	}

	internal static unsafe void DisposeRgb8Image(rgb8image* self)
	{
		DestroyRgb8ImageData((Rgb8ImageData*)self);
	}

	internal static unsafe void DisposeRgba8Image(rgba8image* self)
	{
		DestroyRgba8ImageData((Rgba8ImageData*)self);
	}

	internal static unsafe void DisposeR16Image(r16image* self)
	{
		DestroyR16ImageData((R16ImageData*)self);
	}

	internal static unsafe void DisposeRg16Image(rg16image* self)
	{
		DestroyRg16ImageData((Rg16ImageData*)self);
	}

	internal static unsafe void DisposeRgb16Image(rgb16image* self)
	{
		DestroyRgb16ImageData((Rgb16ImageData*)self);
	}

	internal static unsafe void DisposeRgba16Image(rgba16image* self)
	{
		DestroyRgba16ImageData((Rgba16ImageData*)self);
	}

	/// <summary>
	/// Reads the first-element pointer stored in the buffer's byte-pointer slot and returns it
	/// unchanged.
	/// </summary>
	internal static unsafe byte* GetBeginPointer(NativeInterop.FixedRecord24N* self)
	{
		return ToBytePointer(*(byte**)GetBytePointers((NativeInterop.ByteVectorBase*)self));
	}

	/// <summary>
	/// Bytes in use, computed as the last (end of used data) pointer minus the first pointer.
	/// </summary>
	internal static unsafe ulong GetUsedSize(NativeInterop.FixedRecord24N* self)
	{
		return (ulong)(*(byte**)GetByteLastSlot((NativeInterop.ByteVectorBase*)self) - *(byte**)GetContainerPointers((NativeInterop.ByteVectorBase*)self));
	}

	/// <summary>
	/// Re-initialises the buffer's base in place and returns the same pointer so calls can be
	/// chained.
	/// </summary>
	internal static unsafe NativeInterop.FixedRecord24N* ResetBuffer(NativeInterop.FixedRecord24N* self)
	{
		InitByteBase((NativeInterop.ByteVectorBase*)self);
		return self;
	}

	internal static unsafe byte* GetIteratorPointer(NativeInterop.ByteIterator* self)
	{
		return ReadPointer((NativeInterop.ByteConstIterator*)self);
	}

	internal static unsafe byte** GetContainerPointers(NativeInterop.ByteVectorBase* self)
	{
		return (byte**)GetInnerBase(self);
	}

	/// <summary>
	/// Makes room for _Count more bytes beyond the used size. GetLength here is the spare room
	/// between last and end, so nothing happens when that room already suffices.
	/// </summary>
	internal static unsafe void ReserveCapacity(NativeInterop.FixedRecord24N* self, ulong _Count)
	{
		if (GetLength(self) < _Count)
		{
			// Written as max − used < count rather than used + count > max, so the check itself
			// cannot overflow before the length error is thrown.
			if (ByteMaxSize(self) - GetUsedSize(self) < _Count)
				ThrowByteLengthError(self);

			// The target capacity is used + count, and CalculateGrowth may enlarge it to 1.5x the
			// current allocation.
			ReallocateBytes(self, CalculateGrowth(self, GetUsedSize(self) + _Count));
		}
	}

	/// <summary>
	/// Shrinks the used region by _Count bytes from the end. The new last pointer is computed
	/// first, and the range [newLast, oldLast) is destroyed while the old last is still stored;
	/// only then is the slot moved back.
	/// </summary>
	internal static unsafe void RewindBuffer(NativeInterop.FixedRecord24N* self, ulong _Count)
	{
		var newLast = *(byte**)GetByteLastPointer((NativeInterop.ByteVectorBase*)self) - (long)_Count;
		DestroyByteRange(self, newLast, *(byte**)GetByteLastPointer((NativeInterop.ByteVectorBase*)self));
		*(byte**)GetByteLastPointer((NativeInterop.ByteVectorBase*)self) = newLast;
	}

	/// <summary>
	/// Fills the caller's iterator with the buffer's last pointer (one past the used bytes) and its
	/// container proxy, and returns that iterator.
	/// </summary>
	internal static unsafe NativeInterop.ByteIterator* CopyIteratorTo(NativeInterop.FixedRecord24N* self, NativeInterop.ByteIterator* iterator)
	{
		SetIteratorParts(iterator, *(byte**)GetByteLastPointer((NativeInterop.ByteVectorBase*)self), (NativeInterop._Container_base0*)GetByteBaseProxy((NativeInterop.ByteVectorBase*)self));
		return iterator;
	}

	internal static unsafe byte* ReadPointer(NativeInterop.ByteConstIterator* self)
	{
		return *(byte**)self;
	}

	/// <summary>
	/// Moves the iterator backwards: the offset is negated before AdvanceIterator, so _Off = 3
	/// steps the pointer back 3 bytes.
	/// </summary>
	internal static unsafe NativeInterop.ByteIterator* OffsetIterator(NativeInterop.ByteIterator* self, long _Off)
	{
		return AdvanceIterator(self, -_Off);
	}

	internal static unsafe NativeInterop.ByteIterator* SetIteratorParts(NativeInterop.ByteIterator* self, byte* _Parg, NativeInterop._Container_base0* _Pvector)
	{
		InitIterator((NativeInterop.ByteConstIterator*)self, _Parg, _Pvector);
		return self;
	}

	internal static unsafe NativeInterop.ByteBaseAlloc* GetInnerBase(NativeInterop.ByteVectorBase* self)
	{
		return CastToBase((NativeInterop.ByteVectorProxy*)self);
	}

	/// <summary>
	/// Capacity policy: grow the current allocation by half, or fall back to the requested count if
	/// that is larger. For example, an allocation of 10 with a request of 12 gives 15, and an
	/// allocation of 0 with a request of 12 gives 12.
	/// </summary>
	internal static unsafe ulong CalculateGrowth(NativeInterop.FixedRecord24N* self, ulong _Count)
	{
		var result = GetAllocatedSize(self);
		// If adding half would pass the maximum size, the result becomes 0, and the next step then
		// replaces it with _Count.
		result = ByteMaxSize(self) - result / 2 < result ? 0ul : result + result / 2;
		if (result < _Count)
			result = _Count;

		return result;
	}

	/// <summary>
	/// Spare capacity, not used size: the end-of-storage pointer minus the last pointer.
	/// </summary>
	internal static unsafe ulong GetLength(NativeInterop.FixedRecord24N* self)
	{
		return (ulong)(*(byte**)GetByteEndSlot((NativeInterop.ByteVectorBase*)self) - *(byte**)GetByteLastSlot((NativeInterop.ByteVectorBase*)self));
	}

	internal static unsafe NativeInterop.NarrowString* AssignFromCString(NativeInterop.NarrowString* self, sbyte* _Ptr)
	{
		return AppendCString(self, _Ptr);
	}

	internal static unsafe NativeInterop.ByteBaseAlloc* CastToBase(NativeInterop.ByteVectorProxy* self)
	{
		return (NativeInterop.ByteBaseAlloc*)self;
	}

	/// <summary>
	/// Stores the raw pointer in the first word of the iterator, then records the owning container
	/// through AdoptContainer.
	/// </summary>
	internal static unsafe NativeInterop.ByteConstIterator* InitIterator(NativeInterop.ByteConstIterator* self, byte* _Parg, NativeInterop._Container_base0* _Pvector)
	{
		*(byte**)self = _Parg;
		AdoptContainer((NativeInterop._Iterator_base0*)self, _Pvector);
		return self;
	}

	internal static unsafe NativeInterop.ByteIterator* AdvanceIterator(NativeInterop.ByteIterator* self, long _Off)
	{
		AdvancePointer((NativeInterop.ByteConstIterator*)self, _Off);
		return self;
	}

	/// <summary>
	/// Total allocated bytes: end-of-storage minus first.
	/// </summary>
	internal static unsafe ulong GetAllocatedSize(NativeInterop.FixedRecord24N* self)
	{
		return (ulong)(*(byte**)GetByteEndSlot((NativeInterop.ByteVectorBase*)self) - *(byte**)GetContainerPointers((NativeInterop.ByteVectorBase*)self));
	}

	internal static unsafe NativeInterop.ByteConstIterator* AdvancePointer(NativeInterop.ByteConstIterator* self, long _Off)
	{
		*(byte**)self += _Off;
		return self;
	}

	internal static float Clamp01(float value)
	{
		return Clamp(value, 0f, 1f);
	}

	internal static unsafe byte* ToBytePointer(byte* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Comparisons are done in double, so a NaN value fails both tests and is returned as is.
	/// </summary>
	internal static float Clamp(float value, float low, float high)
	{
		return (double)value < (double)low ? low : (double)value > (double)high ? high : value;
	}

	/// <summary>
	/// Despite its name, this moves the bytes [_First, _Last) into uninitialised memory at _Ptr
	/// using the buffer's own allocator, and returns the pointer that MoveBytesUninitialized gives
	/// back.
	/// </summary>
	internal static unsafe byte* FindInRange(NativeInterop.FixedRecord24N* self, byte* _First, byte* _Last, byte* _Ptr)
	{
		return MoveBytesUninitialized(_First, _Last, _Ptr, GetByteAllocator((NativeInterop.ByteVectorBase*)self));
	}

	internal static unsafe byte* ToSourcePointer(byte* _Src)
	{
		return _Src;
	}

	internal static unsafe byte** AssignPointer(byte** _Dest, byte* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal static unsafe NativeInterop._Really_trivial_ptr_iterator_tag* ReturnTagPointer(NativeInterop._Really_trivial_ptr_iterator_tag* self, byte** first, byte** last)
	{
		return self;
	}

	internal static unsafe byte* CopyBytes(byte* _First, byte* _Last, byte* _Dest, NativeInterop.ByteAllocator* allocator, NativeInterop._Really_trivial_ptr_iterator_tag iteratorTag, NativeInterop.AllocTag allocTag)
	{
		return CopyByteRange(_First, _Last, _Dest);
	}

	internal static float Pow(float _Xx, float _Yx)
	{
		return (float)Math.Pow(_Xx, _Yx);
	}

	/// <summary>
	/// Inverse of a Rec.709-style curve with the 1.099 / 0.099 / 0.018 constants. The linear slope
	/// alpha is derived from the curve itself rather than written as a literal. The second
	/// parameter is ignored.
	/// </summary>
	internal static float DecodeRec709(float brightness, float unused)
	{
		// alpha works out to about 4.34: 0.018^0.4545 ≈ 0.161, 1.099 × 0.161 − 0.099 ≈ 0.078, and
		// 0.078 / 0.018 ≈ 4.34.
		var alpha = (float)((1.0989999771118164 * Pow(0.018f, 0.45454544f) - 0.0989999994635582) / 0.017999999225139618);
		// The threshold is 0.018·alpha ≈ 0.078 in encoded units. Below it the value is divided by
		// alpha; above it the curve is undone with exponent 2.2. The result is not clamped.
		return brightness < 0.017999999225139618 * alpha ? (float)((double)brightness / alpha) : Pow((float)((brightness + 0.0989999994635582) / 1.0989999771118164), 2.2f);
	}

	internal static float EncodeSrgbCurve(float intensity, float unused)
	{
		return intensity < 0.0031308f ? 12.92f * intensity : 1.055f * Pow(intensity, 0.41666666f) - 0.055f;
	}

	internal static float DecodeSrgbCurve(float brightness, float unused)
	{
		return brightness < 0.04045f ? Clamp01(brightness * (float)(1.0 / 12.92)) : Clamp01((float)Math.Pow((brightness + 0.055f) * (float)(1.0 / (1.0 + 0.055)), 2.4f));
	}

	internal static float PassThroughFloatAlt(float intensity, float unused)
	{
		return intensity;
	}

	internal static unsafe void ThrowInvalidFile(Image.invalid_file* self)
	{
		DestroyRuntimeError((NativeInterop.runtime_error*)self);
	}

	/// <summary>
	/// Consumes space, tab, line feed, form feed and carriage return. The first other character, or
	/// EOF, is pushed back with ungetc, so the next read sees it.
	/// </summary>
	internal static unsafe void SkipWhitespace(_iobuf* src)
	{
		var c = getc(src);
		while (c == 32 || c == 9 || c == 10 || c == 12 || c == 13)
			c = getc(src);

		ungetc(c, src);
	}

	/// <summary>
	/// Skips blanks, then one separator through SkipSeparator, then blanks again, so "  ,  5"
	/// leaves the stream positioned at '5'.
	/// </summary>
	internal static unsafe void SkipWhitespaceAndSeparators(_iobuf* src)
	{
		SkipWhitespace(src);
		SkipSeparator(src);
		SkipWhitespace(src);
	}

	/// <summary>
	/// Only acts when the value in the size slot is at most _Newcap and the capacity slot differs
	/// from _Newcap. If GrowNarrowString reports success, the end is reset to the previously stored
	/// size value.
	/// </summary>
	internal static unsafe void EnsureCapacity(NativeInterop.NarrowString* self, ulong _Newcap)
	{
		if ((ulong)(*(ulong*)GetNarrowSizeSlot((NativeInterop.NarrowStringBase*)self)) <= _Newcap && *(ulong*)GetNarrowCapacitySlot((NativeInterop.NarrowStringBase*)self) != _Newcap)
		{
			// Captured before growing, because GrowNarrowString may change the size slot.
			var _Oldcapacity = *(ulong*)GetNarrowSizeSlot((NativeInterop.NarrowStringBase*)self);
			if (GrowNarrowString(self, _Newcap, true))
				SetNarrowEnd(self, _Oldcapacity);
		}
	}

	internal static float EncodeSrgbValue(float intensity, float unused)
	{
		return intensity < 0.0031308f ? 12.92f * intensity : 1.055f * Pow(intensity, 0.41666666f) - 0.055f;
	}

	internal static float DecodeSrgbValue(float brightness, float unused)
	{
		return brightness < 0.04045f ? Clamp01(brightness * (float)(1.0 / 12.92)) : Clamp01((float)Math.Pow((brightness + 0.055f) * (float)(1.0 / (1.0 + 0.055)), 2.4f));
	}

	internal static unsafe void DestroyJpegStream(myjpgdstream* self)
	{
		DestroyJpegFileStream((jpgd.jpeg_decoder_file_stream*)self);
	}

	/// <summary>
	/// Compares only the raw pointers held in the first word of each iterator. NoOpCheck is empty,
	/// so no container compatibility is checked.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsLessThan(NativeInterop.PointerIterator* self, NativeInterop.PointerIterator* _Right)
	{
		NoOpCheck(self, _Right);
		var temp = (*(byte**)self < *(byte**)_Right) ? 1 : 0;
		return temp != 0;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsEqualIterator(NativeInterop.PointerIterator* self, NativeInterop.PointerIterator* _Right)
	{
		NoOpCheck(self, _Right);
		var temp = (*(byte**)self == *(byte**)_Right) ? 1 : 0;
		return temp != 0;
	}

	/// <summary>
	/// Points the caller's iterator at the vector's first element, with the vector's base as its
	/// container.
	/// </summary>
	internal static unsafe NativeInterop.PointerIterator* CopyRangeTo(NativeInterop.FixedRecord24A* self, NativeInterop.PointerIterator* iterator)
	{
		SetPointerIteratorParts(iterator, *(byte**)GetPointerBeginSlot((NativeInterop.PointerVectorPair*)self), (NativeInterop._Container_base0*)GetAllocatorBase((NativeInterop.PointerVectorPair*)self));
		return iterator;
	}

	/// <summary>
	/// Same as CopyRangeTo, but positioned at the vector's end slot.
	/// </summary>
	internal static unsafe NativeInterop.PointerIterator* CopyRangeFrom(NativeInterop.FixedRecord24A* self, NativeInterop.PointerIterator* iterator)
	{
		SetPointerIteratorParts(iterator, *(byte**)GetPointerEndSlot((NativeInterop.PointerVectorPair*)self), (NativeInterop._Container_base0*)GetAllocatorBase((NativeInterop.PointerVectorPair*)self));
		return iterator;
	}

	internal static unsafe void ClearVector(NativeInterop.FixedRecord24A* self)
	{
		ReleaseStorage(self);
	}

	internal static unsafe NativeInterop.PointerAllocator* GetAllocatorRef(NativeInterop.PointerAllocator* self)
	{
		return self;
	}

	/// <summary>
	/// Intentionally empty; the iterator comparisons call it before reading the pointers.
	/// </summary>
	internal static unsafe void NoOpCheck(NativeInterop.PointerIterator* self, NativeInterop.PointerIterator* other)
	{
	}

	/// <summary>
	/// Advances by 8 bytes, which is one element of these pointer vectors.
	/// </summary>
	internal static unsafe NativeInterop.PointerIterator* IncrementPointer(NativeInterop.PointerIterator* self)
	{
		*(byte**)self += 8;
		return self;
	}

	internal static unsafe NativeInterop.PointerVectorVal* GetAllocatorBase(NativeInterop.PointerVectorPair* self)
	{
		return CastToNodeBase((NativeInterop.PointerPairBase*)self);
	}

	/// <summary>
	/// Does nothing when the first slot is null, so calling it twice is harmless: the first call
	/// nulls all three slots.
	/// </summary>
	internal static unsafe void ReleaseStorage(NativeInterop.FixedRecord24A* self)
	{
		if (*(byte**)GetFirstSlot((NativeInterop.PointerVectorPair*)self) != null)
		{
			// Order matters here. Iterators are orphaned first, then the elements [first, last)
			// are destroyed, then the block is freed with its capacity in 8-byte elements, for
			// example (end − first) = 24 bytes gives a count of 3.
			DeallocateHead((NativeInterop.PointerVectorPair*)self);
			DestroyPointerRange(self, *(byte**)GetFirstSlot((NativeInterop.PointerVectorPair*)self), *(byte**)GetLastSlot((NativeInterop.PointerVectorPair*)self));
			DeallocatePointers(GetPairBase((NativeInterop.PointerVectorPair*)self), *(byte**)GetFirstSlot((NativeInterop.PointerVectorPair*)self), (ulong)(*(byte**)GetStorageEndSlot((NativeInterop.PointerVectorPair*)self) - *(byte**)GetFirstSlot((NativeInterop.PointerVectorPair*)self) >> 3));
			*(byte**)GetFirstSlot((NativeInterop.PointerVectorPair*)self) = null;
			*(byte**)GetLastSlot((NativeInterop.PointerVectorPair*)self) = null;
			*(byte**)GetStorageEndSlot((NativeInterop.PointerVectorPair*)self) = null;
		}
	}

	internal static unsafe NativeInterop.PointerVectorVal* CastToNodeBase(NativeInterop.PointerPairBase* self)
	{
		return (NativeInterop.PointerVectorVal*)self;
	}

	internal static unsafe NativeInterop.PointerAllocatorBase* GetPairBase(NativeInterop.PointerVectorPair* self)
	{
		return CastToPairNode((NativeInterop.PointerPairBase*)self);
	}

	internal static unsafe void DeallocateHead(NativeInterop.PointerVectorPair* self)
	{
		OrphanAll((NativeInterop._Container_base0*)GetHeadNode(self));
	}

	internal static unsafe NativeInterop.PointerAllocatorBase* CastToPairNode(NativeInterop.PointerPairBase* self)
	{
		return (NativeInterop.PointerAllocatorBase*)self;
	}

	internal static unsafe NativeInterop.PointerVectorVal* GetHeadNode(NativeInterop.PointerVectorPair* self)
	{
		return CastToHeadNode((NativeInterop.PointerPairBase*)self);
	}

	internal static unsafe NativeInterop.PointerVectorVal* CastToHeadNode(NativeInterop.PointerPairBase* self)
	{
		return (NativeInterop.PointerVectorVal*)self;
	}

	internal static unsafe NativeInterop.PointerVectorPair* ConstructInPlace(NativeInterop.PointerVectorPair* self, NativeInterop.PointerAllocator* _Al)
	{
		ConstructHead((NativeInterop.PointerPairBase*)self, new NativeInterop._One_then_variadic_args_t(), ForwardAllocator(_Al));
		return self;
	}

	internal static unsafe NativeInterop.PointerAllocator* ForwardAllocator(NativeInterop.PointerAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeInterop.PointerPairBase* ConstructHead(NativeInterop.PointerPairBase* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.PointerAllocator* _Val1)
	{
		AssignAllocator((NativeInterop.PointerAllocatorBase*)self, ForwardAllocator(_Val1));
		InitPointerVectorVal((NativeInterop.PointerVectorVal*)self);
		return self;
	}

	/// <summary>
	/// Resets first, last and end to null before anything else, so a zero request or a length error
	/// leaves the vector empty. It returns false only for a zero capacity.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AllocateCapacity(NativeInterop.FixedRecord24A* self, ulong _Capacity)
	{
		*(byte**)GetFirstSlot((NativeInterop.PointerVectorPair*)self) = null;
		*(byte**)GetLastSlot((NativeInterop.PointerVectorPair*)self) = null;
		*(byte**)GetStorageEndSlot((NativeInterop.PointerVectorPair*)self) = null;
		if (_Capacity == 0)
			return false;

		// GetMaxSize is 2^61 − 1, so on the allocating path capacity × 8 still fits in 64 bits.
		if (GetMaxSize(self) < _Capacity)
		{
			ThrowPointerLengthError(self);
		}
		else
		{
			*(byte**)GetFirstSlot((NativeInterop.PointerVectorPair*)self) = AllocatePointers(GetPairBase((NativeInterop.PointerVectorPair*)self), _Capacity);
			*(byte**)GetLastSlot((NativeInterop.PointerVectorPair*)self) = *(byte**)GetFirstSlot((NativeInterop.PointerVectorPair*)self);
			*(byte**)GetStorageEndSlot((NativeInterop.PointerVectorPair*)self) = *(byte**)GetFirstSlot((NativeInterop.PointerVectorPair*)self) + _Capacity * (ulong)8;
		}

		// On success first and last are equal, so the size is 0, and end is first + capacity × 8;
		// for example, capacity 3 puts end 24 bytes past first.
		return true;
	}

	/// <summary>
	/// Walks from the vector pair to its allocator base and returns the fixed element limit from
	/// GetMaxElementCount.
	/// </summary>
	internal static unsafe ulong GetMaxSize(NativeInterop.FixedRecord24A* self)
	{
		var tempUnnamed = new NativeInterop._Nil();
		return GetMaxSizeFromAllocator(GetProxyBase((NativeInterop.PointerVectorPair*)self), tempUnnamed);
	}

	internal static unsafe ulong GetMaxSizeFromAllocator(NativeInterop.PointerAllocatorBase* self, NativeInterop._Nil nil)
	{
		return GetMaxAllocationSize((NativeInterop.PointerAllocator*)self);
	}

	internal static unsafe NativeInterop.PointerAllocatorBase* GetProxyBase(NativeInterop.PointerVectorPair* self)
	{
		return CastToProxyBase((NativeInterop.PointerPairBase*)self);
	}

	internal static unsafe NativeInterop.PointerAllocatorBase* CastToProxyBase(NativeInterop.PointerPairBase* self)
	{
		return (NativeInterop.PointerAllocatorBase*)self;
	}

	internal static unsafe ulong GetMaxAllocationSize(NativeInterop.PointerAllocator* _Al)
	{
		return GetMaxElementCount(_Al);
	}

	internal static unsafe ulong GetMaxElementCount(NativeInterop.PointerAllocator* self)
	{
		// A fixed constant, 2^61 − 1, independent of the allocator passed in.
		return 2305843009213693951ul;
	}

	/// <summary>
	/// MoveAllocator only returns self, so assigning the allocator copies no state.
	/// </summary>
	internal static unsafe NativeInterop.PointerAllocatorBase* AssignAllocator(NativeInterop.PointerAllocatorBase* self, NativeInterop.PointerAllocator* _Right)
	{
		MoveAllocator((NativeInterop.PointerAllocator*)self, ForwardAllocator(_Right));
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe NativeInterop.PointerAllocator* MoveAllocator(NativeInterop.PointerAllocator* self, NativeInterop.PointerAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Rounds up to a power of two, then for values above 128 steps back one power when the value
	/// is under three quarters of that power. Examples: 100 → 128, 200 → 256 (192 &lt; 200), 150 →
	/// 128 (192 &gt; 150). A value ≤ 1 returns 1.
	/// </summary>
	internal static int NextPowerOfTwo(int value)
	{
		var pw2 = 1;

		while (pw2 < value)
			pw2 <<= 1;

		if (value > 128 && pw2 * 3 / 4 > value)
			pw2 >>= 1;

		return pw2;
	}

	/// <summary>
	/// Zero maps to 4. With pow2 set and the value above 4, NextPowerOfTwo applies. Otherwise the
	/// value is rounded up to a multiple of 4: 5 → 8, 4 → 4, and 3 → 4 even with pow2 set.
	/// </summary>
	internal static int GetPaddedSize(int value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool pow2)
	{
		return value == 0 ? 4 : pow2 && value > 4 ? NextPowerOfTwo(value) : value + 3 & -4;
	}

	/// <summary>
	/// Two bytes in big-endian order from the string's buffer; each char is cast to byte first so
	/// high bytes are not sign-extended. Bytes 0x01 0x02 give 258. No bounds check is done here.
	/// </summary>
	internal static unsafe int ReadUInt16BigEndian(NativeInterop.NarrowString* data, ulong offset)
	{
		return (byte)(*GetCharAt(data, offset)) * 256 + (byte)(*GetCharAt(data, offset + 1));
	}

	/// <summary>
	/// Four bytes in big-endian order, each cast to byte before shifting; a first byte ≥ 0x80 makes
	/// the int result negative.
	/// </summary>
	internal static unsafe int ReadUInt32BigEndian(NativeInterop.NarrowString* data, ulong offset)
	{
		return (byte)(*GetCharAt(data, offset)) << 24 | (byte)(*GetCharAt(data, offset + 1)) << 16 | (byte)(*GetCharAt(data, offset + 2)) << 8 | (byte)(*GetCharAt(data, offset + 3));
	}

	/// <summary>
	/// Walks JPEG marker segments from offset 0 until one of two frame markers yields the size. It
	/// returns false at the first position that does not start with 0xFF, or when it runs out of
	/// data.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool TryReadJpegDimensions(NativeInterop.NarrowString* data, int* width, int* height)
	{
		// Each pass needs at least 4 bytes: the marker pair plus a possible 2-byte length.
		for (ulong offset = 0; offset + 4 <= GetStringLength2(data);)
		{
			if ((byte)(*GetCharAt(data, offset)) != 255)
				return false;

			var marker = (byte)(*GetCharAt(data, offset + 1));
			// A second 0xFF is fill, so the scan moves one byte and reads the marker again from
			// there.
			if (marker == 255)
			{
				offset += 1;
			}
			else if (marker == 0 || marker >= 208 && marker <= 217)
			{
				// Marker 0 and markers 208–217 carry no length field, so only the two marker bytes
				// are skipped; for example, a leading FF D8 moves the offset from 0 to 2.
				offset += 2;
			}
			else
			{
				// For these two markers the header puts height at offset+5 and width at offset+7,
				// both big-endian 16-bit values, which needs 10 bytes from the marker.
				if (marker == 192 || marker == 194)
				{
					// A truncated frame header ends the scan, and the method returns false.
					if (offset + 10 > GetStringLength2(data))
						break;

					*width = ReadUInt16BigEndian(data, offset + 7);
					*height = ReadUInt16BigEndian(data, offset + 5);
					return true;
				}

				// The stored length counts itself but not the marker, hence the +2. For example,
				// FF E0 00 10 at offset 2 moves the offset to 2 + 16 + 2 = 20.
				offset += (ulong)(ReadUInt16BigEndian(data, offset + 2) + 2);
			}
		}

		return false;
	}

	/// <summary>
	/// Fills mime_type from the path before reading the file, so it is set even when the read
	/// fails. The return value comes only from ReadFileBytes.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool TryGetMimeType(NativeInterop.NarrowString* image_file_path, NativeInterop.NarrowString* data, NativeInterop.NarrowString* mime_type)
	{
		AppendCString2(mime_type, GuessMimeType(NarrowDataPointer(image_file_path)));
		return ReadFileBytes(NarrowDataPointer(image_file_path), data);
	}

	internal static unsafe ulong FindCStringAt(NativeInterop.NarrowString* self, sbyte* _Ptr, ulong _Off)
	{
		return FindCStringAt(self, _Ptr, _Off, GetCStringLength(_Ptr));
	}

	internal static unsafe ulong GetStringLength2(NativeInterop.NarrowString* self)
	{
		return (ulong)(*(ulong*)GetNarrowLengthSlot((NativeInterop.NarrowStringBase*)self));
	}

	internal static unsafe NativeInterop.NarrowString* AppendCString2(NativeInterop.NarrowString* self, sbyte* _Ptr)
	{
		return AssignCString(self, _Ptr);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsCStringEqual(NativeInterop.NarrowString* _Left, sbyte* _Right)
	{
		var result = (CompareCString(_Left, _Right) == 0) ? 1 : 0;
		return result != 0;
	}

	internal static unsafe int CompareCString(NativeInterop.NarrowString* self, sbyte* _Ptr)
	{
		return CompareBytes(GetNarrowData((NativeInterop.NarrowStringBase*)self), (ulong)(*(ulong*)GetNarrowLengthSlot((NativeInterop.NarrowStringBase*)self)), _Ptr, GetCStringLength(_Ptr));
	}

	internal static unsafe int CompareMemory(sbyte* _First1, sbyte* _First2, ulong _Count)
	{
		// Guards the zero-count case so memcmp is never called with a zero length.
		return _Count == 0 ? 0 : memcmp(_First1, _First2, _Count);
	}

	/// <summary>
	/// Compares the shared prefix first; if that ties, the shorter input is smaller. For example,
	/// "ab" against "abc" compares 2 equal bytes and then returns −1 on length.
	/// </summary>
	internal static unsafe int CompareBytes(sbyte* _Left, ulong _Left_size, sbyte* _Right, ulong _Right_size)
	{
		ulong _Min_size = _Left_size < _Right_size ? _Left_size : _Right_size;
		var _Result = CompareMemory(_Left, _Right, _Min_size);
		return _Result != 0 ? _Result : _Left_size < _Right_size ? -1 : _Left_size > _Right_size ? 1 : 0;
	}

	internal static unsafe int CompareWideMemory(char* _First1, char* _First2, ulong _Count)
	{
		return _Count == 0 ? 0 : wmemcmp(_First1, _First2, _Count);
	}

	internal static unsafe NativeInterop.ios_base* ApplyIosFlag(NativeInterop.ios_base* _Iosbase)
	{
		SetIosFlag(_Iosbase, 1);
		return _Iosbase;
	}

	internal static unsafe ulong FindSequence(NativeInterop.WideString* self, NativeInterop.WideString* _Right, ulong _Off)
	{
		return FindSequence(self, GetBufferDataPtr((NativeInterop.WideStringBase*)_Right), _Off, GetNodeSize(_Right));
	}

	internal static unsafe ulong FindSequenceReverse(NativeInterop.WideString* self, NativeInterop.WideString* _Right, ulong _Off)
	{
		return FindSequenceReverse(self, GetBufferDataPtr((NativeInterop.WideStringBase*)_Right), _Off, GetNodeSize(_Right));
	}

	internal static unsafe ulong FindSequenceLast(NativeInterop.WideString* self, NativeInterop.WideString* _Right, ulong _Off)
	{
		return FindSequenceLast(self, GetBufferDataPtr((NativeInterop.WideStringBase*)_Right), _Off, GetNodeSize(_Right));
	}

	internal static unsafe ulong GetElementCount(NativeInterop.WideString* self)
	{
		return (ulong)(*(ulong*)GetWideSizeSlot((NativeInterop.WideStringBase*)self));
	}

	internal static unsafe void ClearAll(NativeInterop.WideString* self)
	{
		TruncateWide(self, 0);
	}

	/// <summary>
	/// The self check keeps a string from being appended to itself. Otherwise the content of _Right
	/// is appended to self through AppendString with the full range.
	/// </summary>
	internal static unsafe NativeInterop.WideString* AssignFrom(NativeInterop.WideString* self, NativeInterop.WideString* _Right)
	{
		if (self != _Right)
		{
			if (IsNotEqual(GetWideRefFromBase((NativeInterop.WideStringBase*)self), GetWideRefBase((NativeInterop.WideStringBase*)_Right)))
			{
			}

			AppendString(self, _Right);
		}

		return self;
	}

	internal static unsafe void NoOpRange(NativeInterop.FixedRecord24L* self, NativeInterop.WideString* first, NativeInterop.WideString* last)
	{
	}

	/// <summary>
	/// Same reserve pattern as ReserveCapacity, but counted in 32-byte string elements rather than
	/// bytes.
	/// </summary>
	internal static unsafe void ReserveElements(NativeInterop.FixedRecord24L* self, ulong _Count)
	{
		if (GetElementLength(self) < _Count)
		{
			if (GetNodeMaxSize(self) - GetNodeCount(self) < _Count)
				ThrowWideVectorLengthError(self);

			ReallocateWideVector(self, CalculateElementGrowth(self, GetNodeCount(self) + _Count));
		}
	}

	/// <summary>
	/// Half-open test: true when buffer ≤ _Ptr &lt; last, that is, when the pointer lies inside the
	/// used elements.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsPointerInRange(NativeInterop.FixedRecord24L* self, NativeInterop.WideString* _Ptr)
	{
		var result = ((nuint)_Ptr < (nuint)PassThroughNodeAddress(*(NativeInterop.WideString**)GetNodeLast((NativeInterop.WideStringVectorPair*)self)) && (nuint)PassThroughNodeAddress(*(NativeInterop.WideString**)GetNodeBuffer((NativeInterop.WideStringVectorPair*)self)) <= (nuint)_Ptr) ? 1 : 0;
		return result != 0;
	}

	internal static unsafe void FreeBuffer(NativeInterop.WideStringBase* self, NativeInterop.WideAllocator* _Al)
	{
		SwapContents(GetWideRefFromBase(self), _Al);
	}

	internal static unsafe int CompareWideBytes(char* _Left, ulong _Left_size, char* _Right, ulong _Right_size)
	{
		ulong _Min_size = _Left_size < _Right_size ? _Left_size : _Right_size;
		var _Result = CompareWideMemory(_Left, _Right, _Min_size);
		return _Result != 0 ? _Result : _Left_size < _Right_size ? -1 : _Left_size > _Right_size ? 1 : 0;
	}

	internal static unsafe NativeInterop.WideString* AppendChars(NativeInterop.WideString* self, char* _Ptr)
	{
		return AppendChars(self, _Ptr, GetWideStringLength(_Ptr));
	}

	internal static unsafe NativeInterop.WideString* AppendString(NativeInterop.WideString* self, NativeInterop.WideString* _Right)
	{
		return AppendString(self, _Right, 0, Npos);
	}

	/// <summary>
	/// Element-count version of CalculateGrowth: 1.5x the current capacity, 0 if that would pass
	/// the maximum, and never less than _Count.
	/// </summary>
	internal static unsafe ulong CalculateElementGrowth(NativeInterop.FixedRecord24L* self, ulong _Count)
	{
		var result = GetElementCapacity(self);
		result = GetNodeMaxSize(self) - result / 2 < result ? 0ul : result + result / 2;
		if (result < _Count)
			result = _Count;

		return result;
	}

	/// <summary>
	/// Spare elements between last and end; the &gt;&gt; 5 divides the byte difference by the
	/// 32-byte element size, so 96 bytes gives 3.
	/// </summary>
	internal static unsafe ulong GetElementLength(NativeInterop.FixedRecord24L* self)
	{
		return (ulong)(*(long*)GetNodeEnd((NativeInterop.WideStringVectorPair*)self) - *(long*)GetNodeLast((NativeInterop.WideStringVectorPair*)self) >> 5);
	}

	/// <summary>
	/// Moves _Right into self. If the source capacity slot is below 8, the characters are copied
	/// out of the inline buffer; otherwise the heap pointer is transferred and the source pointer
	/// is nulled. In both cases length and capacity are then copied and _Right is reset.
	/// </summary>
	internal static unsafe void MoveAssign(NativeInterop.WideString* self, NativeInterop.WideString* _Right)
	{
		if ((ulong)(*(ulong*)GetWideCapacitySlot((NativeInterop.WideStringBase*)_Right)) < 8)
		{
			// Copies length + 1 characters so the terminator comes along; a length of 5 copies 6
			// chars.
			MoveWideChars((char*)GetBufferData((NativeInterop.WideStringBase*)self), (char*)GetBufferData((NativeInterop.WideStringBase*)_Right), (ulong)((long)(*(ulong*)GetWideLengthSlot((NativeInterop.WideStringBase*)_Right)) + 1));
		}
		else
		{
			// The source's buffer pointer is nulled right after the transfer so the reset of
			// _Right below cannot reach the storage self now holds.
			AllocateAndCopyPointerWide(GetWideRefFromBase((NativeInterop.WideStringBase*)self), PassThroughPointerValue((char**)GetBufferData((NativeInterop.WideStringBase*)self)), (char**)GetBufferData((NativeInterop.WideStringBase*)_Right));
			*(char**)GetBufferData((NativeInterop.WideStringBase*)_Right) = (char*)0L;
		}

		*(ulong*)GetWideLengthSlot((NativeInterop.WideStringBase*)self) = *(ulong*)GetWideLengthSlot((NativeInterop.WideStringBase*)_Right);
		*(ulong*)GetWideCapacitySlot((NativeInterop.WideStringBase*)self) = *(ulong*)GetWideCapacitySlot((NativeInterop.WideStringBase*)_Right);
		// Resets _Right last, after its length and capacity have already been read into self.
		ReallocateStringBuffer(_Right, false, 0);
	}

	/// <summary>
	/// Total element capacity: end minus buffer, in 32-byte units.
	/// </summary>
	internal static unsafe ulong GetElementCapacity(NativeInterop.FixedRecord24L* self)
	{
		return (ulong)(*(long*)GetNodeEnd((NativeInterop.WideStringVectorPair*)self) - *(long*)GetNodeBuffer((NativeInterop.WideStringVectorPair*)self) >> 5);
	}

	internal static unsafe NativeInterop.WideString* ForwardValue(NativeInterop.WideString* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeInterop.WideString* ForwardArg(NativeInterop.WideString* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void InsertAt(NativeInterop.WideStringAllocator* self, NativeInterop.WideString* _Ptr, NativeInterop.WideString* value)
	{
		InsertPointer((NativeInterop.WideStringAllocatorBase*)self, _Ptr, ForwardArg(value));
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNotEqual(NativeInterop.WideAllocator* _Left, NativeInterop.WideAllocator* _Right)
	{
		var result = (!IsNotEqualPairs(_Left, _Right)) ? 1 : 0;
		return result != 0;
	}

	internal static unsafe void SwapContents(NativeInterop.WideAllocator* _Left, NativeInterop.WideAllocator* _Right)
	{
		var _Has_custom_swap = new NativeInterop.SwapTag();
		SwapContents(_Left, _Right, _Has_custom_swap);
	}

	internal static unsafe NativeInterop.WideStringBase* ConstructFromAllocator(NativeInterop.WideStringBase* self, NativeInterop.WideAllocatorBase* _Al)
	{
		ConstructDirect((NativeInterop.WideStringPair*)self, new NativeInterop._One_then_variadic_args_t(), ForwardAllocatorRef(_Al));
		return self;
	}

	internal static unsafe NativeInterop.WideString* InsertRange(NativeInterop.FixedRecord24L* self, NativeInterop.WideString* _First, NativeInterop.WideString* _Last, NativeInterop.WideString* _Ptr)
	{
		return MoveStringsUninitialized(_First, _Last, _Ptr, GetNodeAllocatorRef((NativeInterop.WideStringVectorPair*)self));
	}

	internal static unsafe void InsertPointer(NativeInterop.WideStringAllocatorBase* _Al, NativeInterop.WideString* _Ptr, NativeInterop.WideString* value)
	{
		AllocateAndInsert(_Al, _Ptr, ForwardArg(value));
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualPairs(NativeInterop.WideAllocator* _Left, NativeInterop.WideAllocator* _Right)
	{
		return AlwaysTrue((NativeInterop.WideAllocatorBase*)_Left, (NativeInterop.WideAllocatorBase*)_Right);
	}

	internal static unsafe void SwapContents(NativeInterop.WideAllocator* left, NativeInterop.WideAllocator* right, NativeInterop.SwapTag tag)
	{
	}

	internal static unsafe NativeInterop.WideAllocatorBase* ForwardAllocatorRef(NativeInterop.WideAllocatorBase* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeInterop.WideStringPair* ConstructDirect(NativeInterop.WideStringPair* self, NativeInterop._One_then_variadic_args_t tag, NativeInterop.WideAllocatorBase* _Val1)
	{
		AssignFromDirect((NativeInterop.WideAllocator*)self, ForwardAllocatorRef(_Val1));
		InitWideStringVal((NativeInterop.WideStringVal*)self);
		return self;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool AlwaysTrue(NativeInterop.WideAllocatorBase* left, NativeInterop.WideAllocatorBase* right)
	{
		return true;
	}

	internal static unsafe void AllocateAndInsert(NativeInterop.WideStringAllocatorBase* self, NativeInterop.WideString* _Ptr, NativeInterop.WideString* value)
	{
		var copied = (NativeInterop.WideString*)@new(32, _Ptr);
		var result = copied != null ? ConstructWideString(copied, ForwardArg(value)) : (NativeInterop.WideString*)0L;
	}

	internal static unsafe NativeInterop.WideAllocator* AssignFromDirect(NativeInterop.WideAllocator* self, NativeInterop.WideAllocatorBase* _Right)
	{
		PassThroughWideAlloc((NativeInterop.WideAllocatorBase*)self, ForwardAllocatorRef(_Right));
		return self;
	}

	internal static unsafe NativeInterop.WideString* ForwardIterator(NativeInterop.WideString* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copy with checks in the style of memcpy_s. A zero source size returns 0 without touching
	/// either pointer. A null destination returns EINVAL (22).
	/// </summary>
	internal static unsafe int CopyMemorySafe(void* _Destination, ulong _DestinationSize, void* _Source, ulong _SourceSize)
	{
		if (_SourceSize == 0)
			return 0;

		if (_Destination == null)
		{
			*_errno() = 22;
			_invalid_parameter_noinfo();
			return 22;
		}

		// For a null source or a destination that is too small, the whole destination is
		// zero-filled first. A null source then returns 22; too small a destination returns ERANGE
		// (34).
		if (_Source == null || _DestinationSize < _SourceSize)
		{
			memset(_Destination, 0, _DestinationSize);
			if (_Source == null)
			{
				*_errno() = 22;
				_invalid_parameter_noinfo();
				return 22;
			}

			*_errno() = 34;
			_invalid_parameter_noinfo();
			return 34;
		}

		// Reached only with non-null pointers and _DestinationSize ≥ _SourceSize.
		memcpy(_Destination, _Source, _SourceSize);
		return 0;
	}

	/// <summary>
	/// Stores the unsigned value in the first int of the reader, reinterpreting the bits, so values
	/// above int.MaxValue are kept as negative ints.
	/// </summary>
	internal static unsafe draco.IndexReader* SetRawValue(draco.IndexReader* self, uint value)
	{
		*(int*)self = (int)value;
		return self;
	}

	/// <summary>
	/// A status counts as OK only when its first int is 0.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IsStatusOk(draco.Status* self)
	{
		var result = (*(int*)self == (int)0) ? 1 : 0;
		return result != 0;
	}

	internal static unsafe sbyte* GetEncoderData(draco.EncoderBuffer* self)
	{
		return GetBufferStart((NativeInterop.FixedRecord24C*)self);
	}

	internal static unsafe ulong GetEncoderSize(draco.EncoderBuffer* self)
	{
		return GetBufferSize((NativeInterop.FixedRecord24C*)self);
	}

	internal static unsafe void ReleaseDataBuffer(draco.DataBuffer* self)
	{
		ReleaseBytes((NativeInterop.FixedRecord24N*)self);
	}

	internal static unsafe draco.Mesh* GetMeshPointer(NativeInterop.FixedRecord8C* self)
	{
		return *(draco.Mesh**)GetMeshSlot((NativeInterop.MeshPointerPair*)self);
	}

	internal static unsafe draco.Mesh* GetMesh(NativeInterop.FixedRecord8C* self)
	{
		return ForwardMesh(GetMeshInner(self));
	}

	internal static unsafe draco.Mesh* GetMeshInner(NativeInterop.FixedRecord8C* self)
	{
		return GetMeshPointer(self);
	}

	/// <summary>
	/// Deletes the held mesh only if the pointer is non-null, and leaves the stored pointer as it
	/// is.
	/// </summary>
	internal static unsafe void ResetMesh(NativeInterop.FixedRecord8C* self)
	{
		if (GetMeshPointer(self) != null)
			DeleteMesh(GetMeshIterator((NativeInterop.MeshPointerPair*)self), GetMeshPointer(self));
	}

	internal static unsafe NativeInterop.FixedRecord8C* SetMesh(NativeInterop.FixedRecord8C* self, draco.Mesh* _Ptr)
	{
		ConstructMeshPointer((NativeInterop.MeshPointerPair*)self, _Ptr);
		return self;
	}

	/// <summary>
	/// Entries are 4 bytes wide: the address is the data pointer + _Pos × 4, so _Pos = 3 lands 12
	/// bytes in. No bounds check is done.
	/// </summary>
	internal static unsafe draco.Mesh.AttributeData* GetAttributeData(NativeInterop.FixedRecord24E* self, ulong _Pos)
	{
		return (draco.Mesh.AttributeData*)(*(byte**)GetAttributeDataSlot((NativeInterop.AttributeDataPair*)self) + _Pos * (ulong)4);
	}

	internal static unsafe NativeInterop.Element* GetAttributeByIndex(draco.AttributeCollection* self, draco.IndexReader* index)
	{
		return ElementAt((NativeInterop.FixedRecord24K*)self, GetIndexValue(index));
	}

	internal static unsafe ulong GetAttributeCount(draco.AttributeCollection* self)
	{
		return GetElementCount((NativeInterop.FixedRecord24K*)self);
	}
}
