/*
 * Manages native contiguous buffers of ushort, short, byte, uint and 24-byte meshopt_Stream
 * elements, and also holds a narrow-string move, pointer selectors, zero-fill helpers and thin
 * wrappers over meshoptimizer's index decoders. Each buffer is tracked by three pointer-sized
 * words (first, last, end) that the Get* accessors reach. The shown accessors reach those words by
 * casting the same record pointer to a base, proxy or allocator type, so every layer reads and
 * writes the same memory. A buffer's life runs through Init*Base, then Reserve* (allocate with
 * last equal to first), then access through the *At helpers, then Free*. Free* walks Clear*Base,
 * Destroy*Range and Deallocate*, then nulls the words. Allocation and release end in AllocateBlock
 * and DeallocateBlock, with the element size passed explicitly as 1, 2, 4 or 24 bytes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
internal partial class Module1
{
    /// <summary>
    /// Binds the C runtime memset with the cdecl convention. The ZeroIntBlock and ZeroUShortBlock
    /// helpers use it to clear element ranges in place, passing a byte count (element count times
    /// element size), not an element count.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "memset", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memset(void* destination, int value, ulong size);

    /// <summary>
    /// Reinterprets the logic_error pointer as its exception base and hands it to ReleaseException.
    /// No other work happens here, so whatever ReleaseException does to an exception applies
    /// unchanged.
    /// </summary>
    internal static unsafe void RaiseLogicError(NativeInterop.logic_error* self)
    {
        ReleaseException((NativeInterop.exception*)self);
    }

    /// <summary>
    /// Widens an out_of_range pointer to logic_error and forwards it. This gives out_of_range the
    /// same two-step path, out_of_range to logic_error to exception, that ends in ReleaseException.
    /// </summary>
    internal static unsafe void RaiseOutOfRange(NativeInterop.out_of_range* self)
    {
        RaiseLogicError((NativeInterop.logic_error*)self);
    }

    /// <summary>
    /// Returns the address of element _Pos by reading the buffer's first pointer and adding _Pos *
    /// 2 bytes. For example, with first at 0x1000 and _Pos 3, the result is 0x1006. Nothing
    /// compares _Pos with the size, so callers must keep it below last minus first, divided by 2.
    /// </summary>
    internal static unsafe ushort* UShortAt(NativeInterop.FixedRecord24P* self, ulong _Pos)
    {
        return (ushort*)(*(long*)GetUShortPointers((NativeInterop.UShortVectorBase*)self) + (long)(_Pos * 2ul));
    }

    /// <summary>
    /// Releases the ushort buffer through FreeUShortVector. That call does nothing when the first
    /// pointer is already null, so calling this twice frees the storage only once.
    /// </summary>
    internal static unsafe void ReleaseUShorts(NativeInterop.FixedRecord24P* self)
    {
        FreeUShortVector(self);
    }

    /// <summary>
    /// Computes the address the same way as UShortAt, with a 2-byte stride over the short buffer's
    /// first pointer. _Pos is not checked, so it must stay within the current size.
    /// </summary>
    internal static unsafe short* ShortAt(NativeInterop.FixedRecord24I* self, ulong _Pos)
    {
        return (short*)(*(long*)GetShortPointers((NativeInterop.ShortVectorBase*)self) + (long)(_Pos * 2ul));
    }

    /// <summary>
    /// Releases the short buffer through FreeShortVector. That call skips everything when the first
    /// pointer is null and leaves all three words at zero afterwards.
    /// </summary>
    internal static unsafe void ReleaseShorts(NativeInterop.FixedRecord24I* self)
    {
        FreeShortVector(self);
    }

    /// <summary>
    /// The element size is 1, so _Pos is added to the first pointer as a raw byte offset with no
    /// scaling. For example, with first at 0x2000 and _Pos 5, the result is 0x2005.
    /// </summary>
    internal static unsafe byte* ByteAt(NativeInterop.FixedRecord24N* self, ulong _Pos)
    {
        return (byte*)(*(long*)GetBytePointers((NativeInterop.ByteVectorBase*)self) + (long)_Pos);
    }

    /// <summary>
    /// Releases the byte buffer through FreeByteVector. That call returns storage to the allocator
    /// and zeroes first, last and end.
    /// </summary>
    internal static unsafe void ReleaseBytes(NativeInterop.FixedRecord24N* self)
    {
        FreeByteVector(self);
    }

    /// <summary>
    /// meshopt_Stream elements are addressed with a 24-byte stride, matching the divisor used by
    /// StreamSize and StreamCapacity. For example, _Pos 2 gives first + 48. As with the other *At
    /// helpers, the index is not bounds-checked.
    /// </summary>
    internal static unsafe meshopt_Stream* StreamAt(NativeInterop.FixedRecord24H* self, ulong _Pos)
    {
        return (meshopt_Stream*)(*(long*)GetStreamPointers((NativeInterop.StreamVectorBase*)self) + (long)(_Pos * 24ul));
    }

    /// <summary>
    /// Releases the stream buffer through FreeStreamVector. That call converts the byte span back
    /// to an element count by dividing by 24 before deallocating.
    /// </summary>
    internal static unsafe void ReleaseStreams(NativeInterop.FixedRecord24H* self)
    {
        FreeStreamVector(self);
    }

    /// <summary>
    /// Runs base construction on the stream record and returns the same pointer, so a caller can
    /// construct and use the record in one expression.
    /// </summary>
    internal static unsafe NativeInterop.FixedRecord24H* InitStreams(NativeInterop.FixedRecord24H* self)
    {
        InitStreamBase((NativeInterop.StreamVectorBase*)self);
        return self;
    }

    /// <summary>
    /// Computes the address of element _Pos with a 4-byte stride over the uint buffer's first
    /// pointer. For example, _Pos 10 lands 40 bytes past first.
    /// </summary>
    internal static unsafe uint* UIntAt(NativeInterop.FixedRecord24O* self, ulong _Pos)
    {
        return (uint*)(*(long*)GetUIntPointers((NativeInterop.UIntVectorBase*)self) + (long)(_Pos * 4ul));
    }

    /// <summary>
    /// Releases the uint buffer through FreeUIntVector. Element count for deallocation there is the
    /// byte span shifted right by 2.
    /// </summary>
    internal static unsafe void ReleaseUInts(NativeInterop.FixedRecord24O* self)
    {
        FreeUIntVector(self);
    }

    /// <summary>
    /// Returns the character data pointer of a narrow string by reinterpreting it as its base and
    /// asking GetNarrowStringData. The helper chosen there decides whether the pointer refers to
    /// the inline buffer or to heap storage.
    /// </summary>
    internal static unsafe sbyte* NarrowDataPointer(NativeInterop.NarrowString* self)
    {
        return GetNarrowStringData((NativeInterop.NarrowStringBase*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReserveUIntSequence(NativeInterop.FixedRecord24F* self, ulong _Capacity)
    {
        *(long*)GetUIntSequenceFirst((NativeInterop.UIntSequenceBase*)self) = 0L;
        *(long*)GetUIntSequenceLast((NativeInterop.UIntSequenceBase*)self) = 0L;
        *(long*)GetUIntSequenceEnd((NativeInterop.UIntSequenceBase*)self) = 0L;
        // All three words are cleared first, so a zero-capacity request leaves the sequence empty
        // with null pointers rather than with stale values.
        bool result;
        // A capacity of 0 returns false without allocating. A caller can use the false result to
        // tell that no storage exists.
        if (_Capacity == 0ul)
        {
            result = false;
        }
        else
        {
            // Requests larger than UIntSequenceMaxSize go to the length-error path instead of to
            // the allocator. This keeps the capacity * 4 byte computation below from being reached
            // with an oversized count.
            if (UIntSequenceMaxSize(self) < _Capacity)
            {
                ThrowUIntSequenceLength(self);
            }
            else
            {
                *(long*)GetUIntSequenceFirst((NativeInterop.UIntSequenceBase*)self) = (long)AllocateUIntSequence(GetUIntSequenceAllocator((NativeInterop.UIntSequenceBase*)self), _Capacity);
                *(long*)GetUIntSequenceLast((NativeInterop.UIntSequenceBase*)self) = *(long*)GetUIntSequenceFirst((NativeInterop.UIntSequenceBase*)self);
                *(long*)GetUIntSequenceEnd((NativeInterop.UIntSequenceBase*)self) = *(long*)GetUIntSequenceFirst((NativeInterop.UIntSequenceBase*)self) + (long)_Capacity * 4L;
            }
            // After a successful allocation, last equals first (size 0) and end sits capacity * 4
            // bytes past first. For example, capacity 8 gives end = first + 32.
            result = true;
        }
        // Returns true only when a nonzero capacity was requested.
        return result;
    }

    /// <summary>
    /// Exposes the first-pointer word of the ushort buffer by viewing the record as its base
    /// allocation type. FreeUShortVector, ReserveUShortVector and UShortAt all read or write first
    /// through this accessor.
    /// </summary>
    internal static unsafe ushort** GetUShortPointers(NativeInterop.UShortVectorBase* self)
    {
        return (ushort**)GetUShortBaseProxy(self);
    }

    /// <summary>
    /// Views the same ushort record as its allocator. The allocator and the pointer words share the
    /// record's address, so no separate allocator object is stored or looked up.
    /// </summary>
    internal static unsafe NativeInterop.UShortAllocator* GetUShortAllocator(NativeInterop.UShortVectorBase* self)
    {
        return AsUShortAllocator((NativeInterop.UShortVectorProxy*)self);
    }

    /// <summary>
    /// The tag local is never written and is passed only so the call matches the construction
    /// overload. Construction itself is left to ConstructUShortBase.
    /// </summary>
    internal static unsafe NativeInterop.UShortVectorBase* InitUShortBase(NativeInterop.UShortVectorBase* self)
    {
        NativeInterop._Zero_then_variadic_args_t tag;
        ConstructUShortBase((NativeInterop.UShortVectorProxy*)self, tag);
        return self;
    }

    /// <summary>
    /// The null check on first makes release idempotent: once the words are zeroed, later calls see
    /// null and skip destroy and deallocate.
    /// </summary>
    internal static unsafe void FreeUShortVector(NativeInterop.FixedRecord24P* self)
    {
        if (*(long*)GetUShortPointers((NativeInterop.UShortVectorBase*)self) != 0L)
        {
            // Clear*Base runs first so that the record's bookkeeping, handled by
            // OrphanAllIterators, is dealt with before any element memory is touched.
            ClearUShortBase((NativeInterop.UShortVectorBase*)self);
            // Elements from first up to last, the live part, are handed to the destroy step.
            // Capacity between last and end is not passed because it holds no constructed
            // elements.
            DestroyUShortRange(self, (ushort*)*(long*)GetUShortPointers((NativeInterop.UShortVectorBase*)self), (ushort*)*(long*)GetUShortLast((NativeInterop.UShortVectorBase*)self));
            // The deallocation count is the full capacity in elements, (end - first) >> 1. For
            // example, a 40-byte span gives 20. It is computed from end, not last, so the whole
            // allocated block is returned.
            DeallocateUShorts(GetUShortAllocator((NativeInterop.UShortVectorBase*)self), (ushort*)*(long*)GetUShortPointers((NativeInterop.UShortVectorBase*)self), (ulong)(*(long*)GetUShortEnd((NativeInterop.UShortVectorBase*)self) - *(long*)GetUShortPointers((NativeInterop.UShortVectorBase*)self) >> 1));
            *(long*)GetUShortPointers((NativeInterop.UShortVectorBase*)self) = 0L;
            *(long*)GetUShortLast((NativeInterop.UShortVectorBase*)self) = 0L;
            *(long*)GetUShortEnd((NativeInterop.UShortVectorBase*)self) = 0L;
        }
    }

    /// <summary>
    /// Reserves storage for exactly _Capacity ushorts in a fresh buffer. The three words are
    /// overwritten without freeing anything they pointed to, so the record must not already own
    /// storage.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReserveUShortVector(NativeInterop.FixedRecord24P* self, ulong _Capacity)
    {
        *(long*)GetUShortPointers((NativeInterop.UShortVectorBase*)self) = 0L;
        *(long*)GetUShortLast((NativeInterop.UShortVectorBase*)self) = 0L;
        *(long*)GetUShortEnd((NativeInterop.UShortVectorBase*)self) = 0L;
        // Zeroing the words before any branch means the empty and failed paths both leave a
        // null-pointer buffer.
        bool result;
        // A capacity of 0 skips allocation and returns false.
        if (_Capacity == 0ul)
        {
            result = false;
        }
        else
        {
            // The capacity is compared with UShortMaxSize before allocating. Larger requests go to
            // ThrowUShortLength instead of AllocateUShorts.
            if (UShortMaxSize(self) < _Capacity)
            {
                ThrowUShortLength(self);
            }
            else
            {
                *(long*)GetUShortPointers((NativeInterop.UShortVectorBase*)self) = (long)AllocateUShorts(GetUShortAllocator((NativeInterop.UShortVectorBase*)self), _Capacity);
                *(long*)GetUShortLast((NativeInterop.UShortVectorBase*)self) = *(long*)GetUShortPointers((NativeInterop.UShortVectorBase*)self);
                *(long*)GetUShortEnd((NativeInterop.UShortVectorBase*)self) = *(long*)GetUShortPointers((NativeInterop.UShortVectorBase*)self) + (long)_Capacity * 2L;
            }
            // The buffer now has size 0 (last == first) and its end at first + capacity * 2 bytes.
            // For example, capacity 6 gives end = first + 12.
            result = true;
        }
        // Returns true for every nonzero capacity that reached this point.
        return result;
    }

    /// <summary>
    /// Exposes the short buffer's first-pointer word through its base allocation view. ShortAt,
    /// FreeShortVector and ReserveShortVector depend on it.
    /// </summary>
    internal static unsafe short** GetShortPointers(NativeInterop.ShortVectorBase* self)
    {
        return (short**)GetShortBaseProxy(self);
    }

    /// <summary>
    /// Views the short record as its allocator, at the same address as the pointer words.
    /// </summary>
    internal static unsafe NativeInterop.ShortAllocator* GetShortAllocator(NativeInterop.ShortVectorBase* self)
    {
        return AsShortAllocator((NativeInterop.ShortVectorProxy*)self);
    }

    /// <summary>
    /// Passes an unwritten tag value purely to select the ConstructShortBase overload, then returns
    /// the record for chaining.
    /// </summary>
    internal static unsafe NativeInterop.ShortVectorBase* InitShortBase(NativeInterop.ShortVectorBase* self)
    {
        NativeInterop._Zero_then_variadic_args_t tag;
        ConstructShortBase((NativeInterop.ShortVectorProxy*)self, tag);
        return self;
    }

    /// <summary>
    /// Does nothing when first is null, so releasing an empty or already released short buffer is
    /// harmless.
    /// </summary>
    internal static unsafe void FreeShortVector(NativeInterop.FixedRecord24I* self)
    {
        if (*(long*)GetShortPointers((NativeInterop.ShortVectorBase*)self) != 0L)
        {
            // Clears the base bookkeeping before the element range is destroyed and the block is
            // returned.
            ClearShortBase((NativeInterop.ShortVectorBase*)self);
            // Only the constructed range from first to last is destroyed.
            DestroyShortRange(self, (short*)*(long*)GetShortPointers((NativeInterop.ShortVectorBase*)self), (short*)*(long*)GetShortLast((NativeInterop.ShortVectorBase*)self));
            // The whole block is deallocated using the capacity in elements, (end - first) >> 1.
            // For example, a span of 16 bytes gives 8 shorts.
            DeallocateShorts(GetShortAllocator((NativeInterop.ShortVectorBase*)self), (short*)*(long*)GetShortPointers((NativeInterop.ShortVectorBase*)self), (ulong)(*(long*)GetShortEnd((NativeInterop.ShortVectorBase*)self) - *(long*)GetShortPointers((NativeInterop.ShortVectorBase*)self) >> 1));
            *(long*)GetShortPointers((NativeInterop.ShortVectorBase*)self) = 0L;
            *(long*)GetShortLast((NativeInterop.ShortVectorBase*)self) = 0L;
            *(long*)GetShortEnd((NativeInterop.ShortVectorBase*)self) = 0L;
        }
    }

    /// <summary>
    /// Same reservation steps as the ushort version with a 2-byte element. The prior contents of
    /// the three words are discarded, not released.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReserveShortVector(NativeInterop.FixedRecord24I* self, ulong _Capacity)
    {
        *(long*)GetShortPointers((NativeInterop.ShortVectorBase*)self) = 0L;
        *(long*)GetShortLast((NativeInterop.ShortVectorBase*)self) = 0L;
        *(long*)GetShortEnd((NativeInterop.ShortVectorBase*)self) = 0L;
        // The pointer words were zeroed above, so every return path starts from an empty buffer.
        bool result;
        // Zero capacity allocates nothing and reports false.
        if (_Capacity == 0ul)
        {
            result = false;
        }
        else
        {
            // Requests above ShortMaxSize take the length-error path.
            if (ShortMaxSize(self) < _Capacity)
            {
                ThrowShortLength(self);
            }
            else
            {
                *(long*)GetShortPointers((NativeInterop.ShortVectorBase*)self) = (long)AllocateShorts(GetShortAllocator((NativeInterop.ShortVectorBase*)self), _Capacity);
                *(long*)GetShortLast((NativeInterop.ShortVectorBase*)self) = *(long*)GetShortPointers((NativeInterop.ShortVectorBase*)self);
                *(long*)GetShortEnd((NativeInterop.ShortVectorBase*)self) = *(long*)GetShortPointers((NativeInterop.ShortVectorBase*)self) + (long)_Capacity * 2L;
            }
            // On success, size is 0 and end is first + capacity * 2 bytes.
            result = true;
        }
        // Returns true for any nonzero request that passed the size check.
        return result;
    }

    /// <summary>
    /// Exposes the byte buffer's first-pointer word. ByteAt adds offsets to the value read here.
    /// </summary>
    internal static unsafe byte** GetBytePointers(NativeInterop.ByteVectorBase* self)
    {
        return (byte**)GetByteBaseProxy(self);
    }

    /// <summary>
    /// Views the byte record as its allocator without adjusting the address.
    /// </summary>
    internal static unsafe NativeInterop.ByteAllocator* GetByteAllocator(NativeInterop.ByteVectorBase* self)
    {
        return AsByteAllocator((NativeInterop.ByteVectorProxy*)self);
    }

    /// <summary>
    /// The tag is an unused selector value, and the real work is done by ConstructByteBase.
    /// </summary>
    internal static unsafe NativeInterop.ByteVectorBase* InitByteBase(NativeInterop.ByteVectorBase* self)
    {
        NativeInterop._Zero_then_variadic_args_t tag;
        ConstructByteBase((NativeInterop.ByteVectorProxy*)self, tag);
        return self;
    }

    /// <summary>
    /// The null check on first guards the release, and the trailing zeroing makes repeat calls
    /// no-ops.
    /// </summary>
    internal static unsafe void FreeByteVector(NativeInterop.FixedRecord24N* self)
    {
        if (*(long*)GetBytePointers((NativeInterop.ByteVectorBase*)self) != 0L)
        {
            // Base bookkeeping is cleared before destroy and deallocate run.
            ClearByteBase((NativeInterop.ByteVectorBase*)self);
            // The destroy step receives only the live range [first, last).
            DestroyByteRange(self, (byte*)*(long*)GetBytePointers((NativeInterop.ByteVectorBase*)self), (byte*)*(long*)GetByteLast((NativeInterop.ByteVectorBase*)self));
            // Bytes need no shift, so the element count equals the byte span end - first. For
            // example, a 64-byte block is released with count 64.
            DeallocateBytes(GetByteAllocator((NativeInterop.ByteVectorBase*)self), (byte*)*(long*)GetBytePointers((NativeInterop.ByteVectorBase*)self), (ulong)(*(long*)GetByteEnd((NativeInterop.ByteVectorBase*)self) - *(long*)GetBytePointers((NativeInterop.ByteVectorBase*)self)));
            *(long*)GetBytePointers((NativeInterop.ByteVectorBase*)self) = 0L;
            *(long*)GetByteLast((NativeInterop.ByteVectorBase*)self) = 0L;
            *(long*)GetByteEnd((NativeInterop.ByteVectorBase*)self) = 0L;
        }
    }

    /// <summary>
    /// Reserves exactly _Capacity bytes. Any pointer previously held in the words is overwritten,
    /// not freed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReserveByteVector(NativeInterop.FixedRecord24N* self, ulong _Capacity)
    {
        *(long*)GetBytePointers((NativeInterop.ByteVectorBase*)self) = 0L;
        *(long*)GetByteLast((NativeInterop.ByteVectorBase*)self) = 0L;
        *(long*)GetByteEnd((NativeInterop.ByteVectorBase*)self) = 0L;
        // All paths begin with the three words cleared.
        bool result;
        // Zero capacity yields false and null pointers.
        if (_Capacity == 0ul)
        {
            result = false;
        }
        else
        {
            // Capacities above ByteMaxSize go to ThrowByteLength.
            if (ByteMaxSize(self) < _Capacity)
            {
                ThrowByteLength(self);
            }
            else
            {
                *(long*)GetBytePointers((NativeInterop.ByteVectorBase*)self) = (long)AllocateBytes(GetByteAllocator((NativeInterop.ByteVectorBase*)self), _Capacity);
                *(long*)GetByteLast((NativeInterop.ByteVectorBase*)self) = *(long*)GetBytePointers((NativeInterop.ByteVectorBase*)self);
                *(long*)GetByteEnd((NativeInterop.ByteVectorBase*)self) = *(long*)GetBytePointers((NativeInterop.ByteVectorBase*)self) + (long)_Capacity;
            }
            // End is first + capacity with no scaling, because each element is one byte.
            result = true;
        }
        // Returns true for any nonzero capacity that passed the check.
        return result;
    }

    /// <summary>
    /// Exposes the stream buffer's first-pointer word. StreamAt and FreeStreamVector read it.
    /// </summary>
    internal static unsafe meshopt_Stream** GetStreamPointers(NativeInterop.StreamVectorBase* self)
    {
        return (meshopt_Stream**)GetStreamBaseProxy(self);
    }

    /// <summary>
    /// Views the stream record as its allocator. The allocator pointer equals the record pointer.
    /// </summary>
    internal static unsafe NativeInterop.StreamAllocator* GetStreamAllocator(NativeInterop.StreamVectorBase* self)
    {
        return AsStreamAllocator((NativeInterop.StreamVectorProxy*)self);
    }

    /// <summary>
    /// The tag is passed only to pick the construction overload, and the record pointer is returned
    /// unchanged.
    /// </summary>
    internal static unsafe NativeInterop.StreamVectorBase* InitStreamBase(NativeInterop.StreamVectorBase* self)
    {
        NativeInterop._Zero_then_variadic_args_t tag;
        ConstructStreamBase((NativeInterop.StreamVectorProxy*)self, tag);
        return self;
    }

    internal static unsafe void NoOpStreamAssign(NativeInterop.FixedRecord24H* self, meshopt_Stream* first, meshopt_Stream* last)
    {
    }

    /// <summary>
    /// Skips all work when first is null, and afterwards zeroes the three words so a second release
    /// does nothing.
    /// </summary>
    internal static unsafe void FreeStreamVector(NativeInterop.FixedRecord24H* self)
    {
        if (*(long*)GetStreamPointers((NativeInterop.StreamVectorBase*)self) != 0L)
        {
            // Base bookkeeping is cleared ahead of element destruction.
            ClearStreamBase((NativeInterop.StreamVectorBase*)self);
            // The live elements [first, last) are passed to the destroy step.
            DestroyStreamRange(self, (meshopt_Stream*)*(long*)GetStreamPointers((NativeInterop.StreamVectorBase*)self), (meshopt_Stream*)*(long*)GetStreamLast((NativeInterop.StreamVectorBase*)self));
            // Capacity in elements is the byte span divided by 24. For example, a 72-byte block
            // gives 3 streams. This count is what the block is deallocated with.
            DeallocateStreams(GetStreamAllocator((NativeInterop.StreamVectorBase*)self), (meshopt_Stream*)*(long*)GetStreamPointers((NativeInterop.StreamVectorBase*)self), (ulong)((*(long*)GetStreamEnd((NativeInterop.StreamVectorBase*)self) - *(long*)GetStreamPointers((NativeInterop.StreamVectorBase*)self)) / 24L));
            *(long*)GetStreamPointers((NativeInterop.StreamVectorBase*)self) = 0L;
            *(long*)GetStreamLast((NativeInterop.StreamVectorBase*)self) = 0L;
            *(long*)GetStreamEnd((NativeInterop.StreamVectorBase*)self) = 0L;
        }
    }

    /// <summary>
    /// Makes room for _Count more streams beyond the current size. Growth happens only when the
    /// unused capacity (end - last) / 24 is smaller than _Count.
    /// </summary>
    internal static unsafe void EnsureStreamCapacity(NativeInterop.FixedRecord24H* self, ulong _Count)
    {
        // If the remaining capacity already covers _Count, the function returns without touching
        // storage.
        if (StreamCapacityRemaining(self) < _Count)
        {
            // The check is written as max - size < count rather than size + count > max, so the
            // sum cannot overflow before it is compared.
            if (StreamMaxSize(self) - StreamSize(self) < _Count)
            {
                ThrowStreamLength(self);
            }
            // The new capacity comes from GrowStreamCapacity with the required total size +
            // _Count. For example, size 4, capacity 4 and _Count 1 need 5, and growth offers 6.
            ReallocateStreams(self, GrowStreamCapacity(self, StreamSize(self) + _Count));
        }
    }

    /// <summary>
    /// Reports whether _Ptr lies inside the half-open range formed by the words read through
    /// GetStreamLastPointers (lower, inclusive) and GetStreamLastProxy (upper, exclusive).
    /// StreamSize spans the same two words.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStreamPointerInside(NativeInterop.FixedRecord24H* self, meshopt_Stream* _Ptr)
    {
        // The int flag is set by the comparison and then turned into the bool return value.
        int inside;
        // Both bounds are compared as unsigned native integers. A pointer equal to the upper word
        // counts as outside, and one equal to the lower word counts as inside.
        if ((nuint)(nint)_Ptr < (nuint)(nint)PassStreamPointer((meshopt_Stream*)*(long*)GetStreamLastProxy((NativeInterop.StreamVectorBase*)self)) && (nuint)(nint)PassStreamPointer((meshopt_Stream*)*(long*)GetStreamLastPointers((NativeInterop.StreamVectorBase*)self)) <= (nuint)(nint)_Ptr)
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        return inside != 0;
    }

    /// <summary>
    /// Exposes the uint buffer's first-pointer word. UIntAt indexes from it with a 4-byte stride.
    /// </summary>
    internal static unsafe uint** GetUIntPointers(NativeInterop.UIntVectorBase* self)
    {
        return (uint**)GetUIntBaseProxy(self);
    }

    /// <summary>
    /// Views the uint record as its allocator at the same address.
    /// </summary>
    internal static unsafe NativeInterop.UIntAllocator* GetUIntAllocator(NativeInterop.UIntVectorBase* self)
    {
        return AsUIntAllocator((NativeInterop.UIntVectorProxy*)self);
    }

    /// <summary>
    /// Passes an unwritten tag to select the ConstructUIntBase overload and returns the record.
    /// </summary>
    internal static unsafe NativeInterop.UIntVectorBase* InitUIntBase(NativeInterop.UIntVectorBase* self)
    {
        NativeInterop._Zero_then_variadic_args_t tag;
        ConstructUIntBase((NativeInterop.UIntVectorProxy*)self, tag);
        return self;
    }

    /// <summary>
    /// Release runs only when first is non-null, and all three words are nulled at the end.
    /// </summary>
    internal static unsafe void FreeUIntVector(NativeInterop.FixedRecord24O* self)
    {
        if (*(long*)GetUIntPointers((NativeInterop.UIntVectorBase*)self) != 0L)
        {
            // Bookkeeping is cleared before elements are destroyed.
            ClearUIntBase((NativeInterop.UIntVectorBase*)self);
            // Only [first, last) is handed to the destroy step.
            DestroyUIntRange(self, (uint*)*(long*)GetUIntPointers((NativeInterop.UIntVectorBase*)self), (uint*)*(long*)GetUIntLast((NativeInterop.UIntVectorBase*)self));
            // Capacity in elements is (end - first) >> 2. For example, 48 bytes give 12 uints, and
            // that count goes to DeallocateUInts.
            DeallocateUInts(GetUIntAllocator((NativeInterop.UIntVectorBase*)self), (uint*)*(long*)GetUIntPointers((NativeInterop.UIntVectorBase*)self), (ulong)(*(long*)GetUIntEnd((NativeInterop.UIntVectorBase*)self) - *(long*)GetUIntPointers((NativeInterop.UIntVectorBase*)self) >> 2));
            *(long*)GetUIntPointers((NativeInterop.UIntVectorBase*)self) = 0L;
            *(long*)GetUIntLast((NativeInterop.UIntVectorBase*)self) = 0L;
            *(long*)GetUIntEnd((NativeInterop.UIntVectorBase*)self) = 0L;
        }
    }

    /// <summary>
    /// Reserves exactly _Capacity uints. The words are reset without releasing whatever they held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReserveUIntVector(NativeInterop.FixedRecord24O* self, ulong _Capacity)
    {
        *(long*)GetUIntPointers((NativeInterop.UIntVectorBase*)self) = 0L;
        *(long*)GetUIntLast((NativeInterop.UIntVectorBase*)self) = 0L;
        *(long*)GetUIntEnd((NativeInterop.UIntVectorBase*)self) = 0L;
        // The three words are already zero here, so every path starts empty.
        bool result;
        // A zero request returns false with no allocation.
        if (_Capacity == 0ul)
        {
            result = false;
        }
        else
        {
            // Requests beyond UIntMaxSize go to ThrowUIntLength.
            if (UIntMaxSize(self) < _Capacity)
            {
                ThrowUIntLength(self);
            }
            else
            {
                *(long*)GetUIntPointers((NativeInterop.UIntVectorBase*)self) = (long)AllocateUInts(GetUIntAllocator((NativeInterop.UIntVectorBase*)self), _Capacity);
                *(long*)GetUIntLast((NativeInterop.UIntVectorBase*)self) = *(long*)GetUIntPointers((NativeInterop.UIntVectorBase*)self);
                *(long*)GetUIntEnd((NativeInterop.UIntVectorBase*)self) = *(long*)GetUIntPointers((NativeInterop.UIntVectorBase*)self) + (long)_Capacity * 4L;
            }
            // On success, last equals first and end is first + capacity * 4 bytes.
            result = true;
        }
        // Returns true for any nonzero capacity that passed the limit check.
        return result;
    }

    /// <summary>
    /// Moves the contents of _Right into self. A capacity below 16 means the characters live in the
    /// inline buffer and are copied; otherwise the heap pointer is transferred and _Right gives it
    /// up.
    /// </summary>
    internal static unsafe void AssignNarrowString(NativeInterop.NarrowString* self, NativeInterop.NarrowString* _Right)
    {
        // The capacity word of _Right decides the path: values 0 to 15 take the copy branch, and
        // 16 or more take the pointer-transfer branch.
        if ((ulong)(*(long*)GetNarrowCapacity((NativeInterop.NarrowStringBase*)_Right)) < 16ul)
        {
            // Copies size + 1 characters so the terminator comes along. For example, a 5-character
            // string copies 6 bytes into self's buffer.
            CopyNarrowChars((sbyte*)GetNarrowBuffer((NativeInterop.NarrowStringBase*)self), (sbyte*)GetNarrowBuffer((NativeInterop.NarrowStringBase*)_Right), (ulong)(*(long*)GetNarrowSize((NativeInterop.NarrowStringBase*)_Right) + 1L));
        }
        else
        {
            // The heap pointer stored in _Right's buffer word is constructed into self's buffer
            // word, and _Right's buffer word is then set to null. Only self refers to the
            // allocation afterwards.
            ConstructNarrowPointer(GetNarrowAllocator((NativeInterop.NarrowStringBase*)self), AddressOfNarrowPointer((sbyte**)GetNarrowBuffer((NativeInterop.NarrowStringBase*)self)), (sbyte**)GetNarrowBuffer((NativeInterop.NarrowStringBase*)_Right));
            *(long*)GetNarrowBuffer((NativeInterop.NarrowStringBase*)_Right) = 0L;
        }
        *(long*)GetNarrowSize((NativeInterop.NarrowStringBase*)self) = *(long*)GetNarrowSize((NativeInterop.NarrowStringBase*)_Right);
        *(long*)GetNarrowCapacity((NativeInterop.NarrowStringBase*)self) = *(long*)GetNarrowCapacity((NativeInterop.NarrowStringBase*)_Right);
        // Size and capacity were copied to self just before this call. _Right is then reset
        // through TidyNarrowString so it no longer describes the moved contents.
        TidyNarrowString(_Right, false, 0ul);
    }

    /// <summary>
    /// Reinterprets the ushort record as its allocator type with no address adjustment.
    /// </summary>
    internal static unsafe NativeInterop.UShortAllocator* AsUShortAllocator(NativeInterop.UShortVectorProxy* self)
    {
        return (NativeInterop.UShortAllocator*)self;
    }

    /// <summary>
    /// Forwards to the allocator base's block release. The count is in elements, not bytes.
    /// </summary>
    internal static unsafe void DeallocateUShorts(NativeInterop.UShortAllocator* self, ushort* _Ptr, ulong _Count)
    {
        DeallocateUShortBlock((NativeInterop.UShortAllocatorBase*)self, _Ptr, _Count);
    }

    /// <summary>
    /// Forwards an element count to the allocator base and returns the new block.
    /// </summary>
    internal static unsafe ushort* AllocateUShorts(NativeInterop.UShortAllocator* self, ulong _Count)
    {
        return AllocateUShortBlock((NativeInterop.UShortAllocatorBase*)self, _Count);
    }

    /// <summary>
    /// Reaches the base allocation view of the ushort record. GetUShortPointers reads the first
    /// word through it.
    /// </summary>
    internal static unsafe NativeInterop.UShortBaseAlloc* GetUShortBaseProxy(NativeInterop.UShortVectorBase* self)
    {
        return AsUShortBaseAlloc((NativeInterop.UShortVectorProxy*)self);
    }

    /// <summary>
    /// Passes the base allocation view to OrphanAllIterators. FreeUShortVector calls this before
    /// destroying elements.
    /// </summary>
    internal static unsafe void ClearUShortBase(NativeInterop.UShortVectorBase* self)
    {
        OrphanAllIterators((NativeInterop._Container_base0*)GetUShortBaseProxy(self));
    }

    /// <summary>
    /// Destroys [_First, _Last) using the record's own allocator, through DestroyUShortRangeAlloc.
    /// </summary>
    internal static unsafe void DestroyUShortRange(NativeInterop.FixedRecord24P* self, ushort* _First, ushort* _Last)
    {
        DestroyUShortRangeAlloc(_First, _Last, GetUShortAllocator((NativeInterop.UShortVectorBase*)self));
    }

    /// <summary>
    /// The maximum element count comes from the allocator proxy. The _Nil local only satisfies the
    /// UShortMaxCount parameter list.
    /// </summary>
    internal static unsafe ulong UShortMaxSize(NativeInterop.FixedRecord24P* self)
    {
        ulong result;
        NativeInterop._Nil nil;
        result = UShortMaxCount(GetUShortAllocatorProxy((NativeInterop.UShortVectorBase*)self), nil);
        return result;
    }

    /// <summary>
    /// Reinterprets the short record as its allocator.
    /// </summary>
    internal static unsafe NativeInterop.ShortAllocator* AsShortAllocator(NativeInterop.ShortVectorProxy* self)
    {
        return (NativeInterop.ShortAllocator*)self;
    }

    /// <summary>
    /// Forwards an element count to the short allocator base for release.
    /// </summary>
    internal static unsafe void DeallocateShorts(NativeInterop.ShortAllocator* self, short* _Ptr, ulong _Count)
    {
        DeallocateShortBlock((NativeInterop.ShortAllocatorBase*)self, _Ptr, _Count);
    }

    /// <summary>
    /// Forwards an element count to the short allocator base for allocation.
    /// </summary>
    internal static unsafe short* AllocateShorts(NativeInterop.ShortAllocator* self, ulong _Count)
    {
        return AllocateShortBlock((NativeInterop.ShortAllocatorBase*)self, _Count);
    }

    /// <summary>
    /// Reaches the base allocation view used by GetShortPointers.
    /// </summary>
    internal static unsafe NativeInterop.ShortBaseAlloc* GetShortBaseProxy(NativeInterop.ShortVectorBase* self)
    {
        return AsShortBaseAlloc((NativeInterop.ShortVectorProxy*)self);
    }

    /// <summary>
    /// Hands the short record's base view to OrphanAllIterators ahead of destruction.
    /// </summary>
    internal static unsafe void ClearShortBase(NativeInterop.ShortVectorBase* self)
    {
        OrphanAllIterators((NativeInterop._Container_base0*)GetShortBaseProxy(self));
    }

    /// <summary>
    /// Destroys [_First, _Last) with the record's allocator.
    /// </summary>
    internal static unsafe void DestroyShortRange(NativeInterop.FixedRecord24I* self, short* _First, short* _Last)
    {
        DestroyShortRangeAlloc(_First, _Last, GetShortAllocator((NativeInterop.ShortVectorBase*)self));
    }

    /// <summary>
    /// Reads the element limit through the allocator proxy. The nil argument is a placeholder for
    /// the overload.
    /// </summary>
    internal static unsafe ulong ShortMaxSize(NativeInterop.FixedRecord24I* self)
    {
        ulong result;
        NativeInterop._Nil nil;
        result = ShortMaxCount(GetShortAllocatorProxy((NativeInterop.ShortVectorBase*)self), nil);
        return result;
    }

    /// <summary>
    /// Reinterprets the byte record as its allocator.
    /// </summary>
    internal static unsafe NativeInterop.ByteAllocator* AsByteAllocator(NativeInterop.ByteVectorProxy* self)
    {
        return (NativeInterop.ByteAllocator*)self;
    }

    /// <summary>
    /// Forwards the byte count to the byte allocator base for release.
    /// </summary>
    internal static unsafe void DeallocateBytes(NativeInterop.ByteAllocator* self, byte* _Ptr, ulong _Count)
    {
        DeallocateByteBlock((NativeInterop.ByteAllocatorBase*)self, _Ptr, _Count);
    }

    /// <summary>
    /// Forwards the byte count to the byte allocator base for allocation.
    /// </summary>
    internal static unsafe byte* AllocateBytes(NativeInterop.ByteAllocator* self, ulong _Count)
    {
        return AllocateByteBlock((NativeInterop.ByteAllocatorBase*)self, _Count);
    }

    /// <summary>
    /// Reaches the base allocation view used by GetBytePointers.
    /// </summary>
    internal static unsafe NativeInterop.ByteBaseAlloc* GetByteBaseProxy(NativeInterop.ByteVectorBase* self)
    {
        return AsByteBaseAlloc((NativeInterop.ByteVectorProxy*)self);
    }

    /// <summary>
    /// Hands the byte record's base view to OrphanAllIterators.
    /// </summary>
    internal static unsafe void ClearByteBase(NativeInterop.ByteVectorBase* self)
    {
        OrphanAllIterators((NativeInterop._Container_base0*)GetByteBaseProxy(self));
    }

    /// <summary>
    /// Destroys [_First, _Last) using the record's allocator.
    /// </summary>
    internal static unsafe void DestroyByteRange(NativeInterop.FixedRecord24N* self, byte* _First, byte* _Last)
    {
        DestroyByteRangeAlloc(_First, _Last, GetByteAllocator((NativeInterop.ByteVectorBase*)self));
    }

    /// <summary>
    /// Reads the byte limit through the allocator proxy, passing nil only to match the signature.
    /// </summary>
    internal static unsafe ulong ByteMaxSize(NativeInterop.FixedRecord24N* self)
    {
        ulong result;
        NativeInterop._Nil nil;
        result = ByteMaxCount(GetByteAllocatorProxy((NativeInterop.ByteVectorBase*)self), nil);
        return result;
    }

    /// <summary>
    /// Reinterprets the stream record as its allocator.
    /// </summary>
    internal static unsafe NativeInterop.StreamAllocator* AsStreamAllocator(NativeInterop.StreamVectorProxy* self)
    {
        return (NativeInterop.StreamAllocator*)self;
    }

    /// <summary>
    /// Forwards an element count to the stream allocator base. The 24-byte element size is applied
    /// further down.
    /// </summary>
    internal static unsafe void DeallocateStreams(NativeInterop.StreamAllocator* self, meshopt_Stream* _Ptr, ulong _Count)
    {
        DeallocateStreamBlock((NativeInterop.StreamAllocatorBase*)self, _Ptr, _Count);
    }

    /// <summary>
    /// Returns the word that StreamSize, StreamCapacity and IsStreamPointerInside treat as the
    /// lower bound of the stream range.
    /// </summary>
    internal static unsafe meshopt_Stream** GetStreamLastPointers(NativeInterop.StreamVectorBase* self)
    {
        return (meshopt_Stream**)GetStreamBaseAllocator(self);
    }

    /// <summary>
    /// Reaches the base allocation view used by GetStreamPointers.
    /// </summary>
    internal static unsafe NativeInterop.StreamBaseAlloc* GetStreamBaseProxy(NativeInterop.StreamVectorBase* self)
    {
        return AsStreamBaseAlloc((NativeInterop.StreamVectorProxy*)self);
    }

    /// <summary>
    /// Hands the stream record's base view to OrphanAllIterators before FreeStreamVector destroys
    /// elements.
    /// </summary>
    internal static unsafe void ClearStreamBase(NativeInterop.StreamVectorBase* self)
    {
        OrphanAllIterators((NativeInterop._Container_base0*)GetStreamBaseProxy(self));
    }

    /// <summary>
    /// Proposes a new stream capacity: the current capacity grown by half, but never below _Count.
    /// </summary>
    internal static unsafe ulong GrowStreamCapacity(NativeInterop.FixedRecord24H* self, ulong _Count)
    {
        // Current capacity in elements, (end - first) / 24.
        ulong capacity = StreamCapacity(self);
        long grown;
        // If adding half the capacity would pass StreamMaxSize, the grown value is set to 0. The
        // _Count floor below then makes the request itself the result.
        if (StreamMaxSize(self) - capacity / 2ul < capacity)
        {
            grown = 0L;
        }
        else
        {
            // Normal growth is capacity + capacity / 2 with integer division. For example, 4
            // becomes 6, 1 becomes 1, and 0 stays 0.
            grown = (long)(capacity + capacity / 2ul);
        }
        capacity = (ulong)grown;
        // The floor ensures the result always covers the requested total. For example, capacity 0
        // with _Count 3 returns 3.
        if (capacity < _Count)
        {
            capacity = _Count;
        }
        // The returned value is an element count, which the caller passes to ReallocateStreams.
        return capacity;
    }

    /// <summary>
    /// Destroys [_First, _Last) with the stream record's allocator.
    /// </summary>
    internal static unsafe void DestroyStreamRange(NativeInterop.FixedRecord24H* self, meshopt_Stream* _First, meshopt_Stream* _Last)
    {
        DestroyStreamRangeAlloc(_First, _Last, GetStreamAllocator((NativeInterop.StreamVectorBase*)self));
    }

    /// <summary>
    /// Reads the element limit through the allocator proxy. EnsureStreamCapacity and
    /// GrowStreamCapacity both compare against it.
    /// </summary>
    internal static unsafe ulong StreamMaxSize(NativeInterop.FixedRecord24H* self)
    {
        ulong result;
        NativeInterop._Nil nil;
        result = StreamMaxCount(GetStreamAllocatorProxy((NativeInterop.StreamVectorBase*)self), nil);
        return result;
    }

    /// <summary>
    /// Live element count, (last - first) / 24. For example, a 96-byte span gives 4.
    /// </summary>
    internal static unsafe ulong StreamSize(NativeInterop.FixedRecord24H* self)
    {
        return (ulong)((*(long*)GetStreamLastProxy((NativeInterop.StreamVectorBase*)self) - *(long*)GetStreamLastPointers((NativeInterop.StreamVectorBase*)self)) / 24L);
    }

    /// <summary>
    /// Spare elements between last and end, (end - last) / 24. EnsureStreamCapacity compares this
    /// with the number of streams to be added.
    /// </summary>
    internal static unsafe ulong StreamCapacityRemaining(NativeInterop.FixedRecord24H* self)
    {
        return (ulong)((*(long*)GetStreamEndProxy((NativeInterop.StreamVectorBase*)self) - *(long*)GetStreamLastProxy((NativeInterop.StreamVectorBase*)self)) / 24L);
    }

    /// <summary>
    /// Reinterprets the uint record as its allocator.
    /// </summary>
    internal static unsafe NativeInterop.UIntAllocator* AsUIntAllocator(NativeInterop.UIntVectorProxy* self)
    {
        return (NativeInterop.UIntAllocator*)self;
    }

    /// <summary>
    /// Forwards an element count to the uint allocator base for release.
    /// </summary>
    internal static unsafe void DeallocateUInts(NativeInterop.UIntAllocator* self, uint* _Ptr, ulong _Count)
    {
        DeallocateUIntBlock((NativeInterop.UIntAllocatorBase*)self, _Ptr, _Count);
    }

    /// <summary>
    /// Forwards an element count to the uint allocator base for allocation.
    /// </summary>
    internal static unsafe uint* AllocateUInts(NativeInterop.UIntAllocator* self, ulong _Count)
    {
        return AllocateUIntBlock((NativeInterop.UIntAllocatorBase*)self, _Count);
    }

    /// <summary>
    /// Reaches the base allocation view used by GetUIntPointers.
    /// </summary>
    internal static unsafe NativeInterop.UIntBaseAlloc* GetUIntBaseProxy(NativeInterop.UIntVectorBase* self)
    {
        return AsUIntBaseAlloc((NativeInterop.UIntVectorProxy*)self);
    }

    /// <summary>
    /// Hands the uint record's base view to OrphanAllIterators.
    /// </summary>
    internal static unsafe void ClearUIntBase(NativeInterop.UIntVectorBase* self)
    {
        OrphanAllIterators((NativeInterop._Container_base0*)GetUIntBaseProxy(self));
    }

    /// <summary>
    /// Destroys [_First, _Last) with the uint record's allocator.
    /// </summary>
    internal static unsafe void DestroyUIntRange(NativeInterop.FixedRecord24O* self, uint* _First, uint* _Last)
    {
        DestroyUIntRangeAlloc(_First, _Last, GetUIntAllocator((NativeInterop.UIntVectorBase*)self));
    }

    /// <summary>
    /// Reads the uint element limit via the allocator proxy. The nil value only fills the
    /// parameter.
    /// </summary>
    internal static unsafe ulong UIntMaxSize(NativeInterop.FixedRecord24O* self)
    {
        ulong result;
        NativeInterop._Nil nil;
        result = UIntMaxCount(GetUIntAllocatorProxy((NativeInterop.UIntVectorBase*)self), nil);
        return result;
    }

    /// <summary>
    /// Pointer cast from the ushort proxy view to its base allocation view, at the same address.
    /// </summary>
    internal static unsafe NativeInterop.UShortBaseAlloc* AsUShortBaseAlloc(NativeInterop.UShortVectorProxy* self)
    {
        return (NativeInterop.UShortBaseAlloc*)self;
    }

    /// <summary>
    /// The nil parameter is ignored, and the limit comes from UShortMaxAllocCount.
    /// </summary>
    internal static unsafe ulong UShortMaxCount(NativeInterop.UShortAllocator* self, NativeInterop._Nil nil)
    {
        return UShortMaxAllocCount((NativeInterop.UShortAllocatorBase*)self);
    }

    /// <summary>
    /// Casts the ushort record to the allocator type that the max-size query expects.
    /// </summary>
    internal static unsafe NativeInterop.UShortAllocator* GetUShortAllocatorProxy(NativeInterop.UShortVectorBase* self)
    {
        return AsUShortAllocatorProxy((NativeInterop.UShortVectorProxy*)self);
    }

    /// <summary>
    /// Allocates _Count elements of 2 bytes each through AllocateBlock. The allocator argument
    /// itself is not consulted.
    /// </summary>
    internal static unsafe ushort* AllocateUShortBlock(NativeInterop.UShortAllocatorBase* self, ulong _Count)
    {
        return (ushort*)AllocateBlock(_Count, 2ul, true);
    }

    /// <summary>
    /// Releases the block with the same 2-byte element size it was allocated with. The count must
    /// match the allocation for the sizes to agree.
    /// </summary>
    internal static unsafe void DeallocateUShortBlock(NativeInterop.UShortAllocatorBase* self, ushort* _Ptr, ulong _Count)
    {
        DeallocateBlock((void*)_Ptr, _Count, 2ul);
    }

    /// <summary>
    /// Pointer cast from the short proxy view to its base allocation view.
    /// </summary>
    internal static unsafe NativeInterop.ShortBaseAlloc* AsShortBaseAlloc(NativeInterop.ShortVectorProxy* self)
    {
        return (NativeInterop.ShortBaseAlloc*)self;
    }

    /// <summary>
    /// Ignores the nil value and returns ShortMaxAllocCount.
    /// </summary>
    internal static unsafe ulong ShortMaxCount(NativeInterop.ShortAllocator* self, NativeInterop._Nil nil)
    {
        return ShortMaxAllocCount((NativeInterop.ShortAllocatorBase*)self);
    }

    /// <summary>
    /// Casts the short record to its allocator for the max-size query.
    /// </summary>
    internal static unsafe NativeInterop.ShortAllocator* GetShortAllocatorProxy(NativeInterop.ShortVectorBase* self)
    {
        return AsShortAllocatorProxy((NativeInterop.ShortVectorProxy*)self);
    }

    /// <summary>
    /// Allocates _Count 2-byte elements through AllocateBlock.
    /// </summary>
    internal static unsafe short* AllocateShortBlock(NativeInterop.ShortAllocatorBase* self, ulong _Count)
    {
        return (short*)AllocateBlock(_Count, 2ul, true);
    }

    /// <summary>
    /// Releases with a 2-byte element size, matching AllocateShortBlock.
    /// </summary>
    internal static unsafe void DeallocateShortBlock(NativeInterop.ShortAllocatorBase* self, short* _Ptr, ulong _Count)
    {
        DeallocateBlock((void*)_Ptr, _Count, 2ul);
    }

    /// <summary>
    /// Pointer cast from the byte proxy view to its base allocation view.
    /// </summary>
    internal static unsafe NativeInterop.ByteBaseAlloc* AsByteBaseAlloc(NativeInterop.ByteVectorProxy* self)
    {
        return (NativeInterop.ByteBaseAlloc*)self;
    }

    /// <summary>
    /// Ignores the nil value and returns ByteMaxAllocCount.
    /// </summary>
    internal static unsafe ulong ByteMaxCount(NativeInterop.ByteAllocator* self, NativeInterop._Nil nil)
    {
        return ByteMaxAllocCount((NativeInterop.ByteAllocatorBase*)self);
    }

    /// <summary>
    /// Casts the byte record to its allocator for the max-size query.
    /// </summary>
    internal static unsafe NativeInterop.ByteAllocator* GetByteAllocatorProxy(NativeInterop.ByteVectorBase* self)
    {
        return AsByteAllocatorProxy((NativeInterop.ByteVectorProxy*)self);
    }

    /// <summary>
    /// Allocates _Count elements of 1 byte, so the request is exactly _Count bytes.
    /// </summary>
    internal static unsafe byte* AllocateByteBlock(NativeInterop.ByteAllocatorBase* self, ulong _Count)
    {
        return (byte*)AllocateBlock(_Count, 1ul, true);
    }

    /// <summary>
    /// Releases with a 1-byte element size, matching the allocation.
    /// </summary>
    internal static unsafe void DeallocateByteBlock(NativeInterop.ByteAllocatorBase* self, byte* _Ptr, ulong _Count)
    {
        DeallocateBlock((void*)_Ptr, _Count, 1ul);
    }

    /// <summary>
    /// Pointer cast from the stream proxy view to its base allocation view.
    /// </summary>
    internal static unsafe NativeInterop.StreamBaseAlloc* AsStreamBaseAlloc(NativeInterop.StreamVectorProxy* self)
    {
        return (NativeInterop.StreamBaseAlloc*)self;
    }

    /// <summary>
    /// Ignores the nil value and returns StreamMaxAllocCount.
    /// </summary>
    internal static unsafe ulong StreamMaxCount(NativeInterop.StreamAllocator* self, NativeInterop._Nil nil)
    {
        return StreamMaxAllocCount((NativeInterop.StreamAllocatorBase*)self);
    }

    /// <summary>
    /// Forwards an element count to AllocateStreamSegment, which applies the 24-byte size.
    /// </summary>
    internal static unsafe meshopt_Stream* AllocateStreamArray(NativeInterop.StreamAllocator* self, ulong _Count)
    {
        return AllocateStreamSegment((NativeInterop.StreamAllocatorBase*)self, _Count);
    }

    /// <summary>
    /// Returns the stream record viewed as its base type. GetStreamLastPointers reads its word
    /// through this.
    /// </summary>
    internal static unsafe NativeInterop.StreamBaseAlloc* GetStreamBaseAllocator(NativeInterop.StreamVectorBase* self)
    {
        return AsStreamBaseProxy((NativeInterop.StreamVectorProxy*)self);
    }

    /// <summary>
    /// Casts the stream record to its allocator for the max-size query.
    /// </summary>
    internal static unsafe NativeInterop.StreamAllocator* GetStreamAllocatorProxy(NativeInterop.StreamVectorBase* self)
    {
        return AsStreamAllocatorProxy((NativeInterop.StreamVectorProxy*)self);
    }

    /// <summary>
    /// Total stream capacity, (end - first) / 24. GrowStreamCapacity starts from this value.
    /// </summary>
    internal static unsafe ulong StreamCapacity(NativeInterop.FixedRecord24H* self)
    {
        return (ulong)((*(long*)GetStreamEndProxy((NativeInterop.StreamVectorBase*)self) - *(long*)GetStreamLastPointers((NativeInterop.StreamVectorBase*)self)) / 24L);
    }

    /// <summary>
    /// Releases a stream block with a 24-byte element size, matching AllocateStreamSegment.
    /// </summary>
    internal static unsafe void DeallocateStreamBlock(NativeInterop.StreamAllocatorBase* self, meshopt_Stream* _Ptr, ulong _Count)
    {
        DeallocateBlock((void*)_Ptr, _Count, 24ul);
    }

    /// <summary>
    /// Pointer cast from the uint proxy view to its base allocation view.
    /// </summary>
    internal static unsafe NativeInterop.UIntBaseAlloc* AsUIntBaseAlloc(NativeInterop.UIntVectorProxy* self)
    {
        return (NativeInterop.UIntBaseAlloc*)self;
    }

    /// <summary>
    /// Ignores the nil value and returns UIntMaxAllocCount.
    /// </summary>
    internal static unsafe ulong UIntMaxCount(NativeInterop.UIntAllocator* self, NativeInterop._Nil nil)
    {
        return UIntMaxAllocCount((NativeInterop.UIntAllocatorBase*)self);
    }

    /// <summary>
    /// Casts the uint record to its allocator for the max-size query.
    /// </summary>
    internal static unsafe NativeInterop.UIntAllocator* GetUIntAllocatorProxy(NativeInterop.UIntVectorBase* self)
    {
        return AsUIntAllocatorProxy((NativeInterop.UIntVectorProxy*)self);
    }

    /// <summary>
    /// Allocates _Count elements of 4 bytes each.
    /// </summary>
    internal static unsafe uint* AllocateUIntBlock(NativeInterop.UIntAllocatorBase* self, ulong _Count)
    {
        return (uint*)AllocateBlock(_Count, 4ul, true);
    }

    /// <summary>
    /// Releases with a 4-byte element size, matching AllocateUIntBlock.
    /// </summary>
    internal static unsafe void DeallocateUIntBlock(NativeInterop.UIntAllocatorBase* self, uint* _Ptr, ulong _Count)
    {
        DeallocateBlock((void*)_Ptr, _Count, 4ul);
    }

    /// <summary>
    /// Plain pointer cast to the ushort allocator view.
    /// </summary>
    internal static unsafe NativeInterop.UShortAllocator* AsUShortAllocatorProxy(NativeInterop.UShortVectorProxy* self)
    {
        return (NativeInterop.UShortAllocator*)self;
    }

    /// <summary>
    /// Delegates the ushort element limit to UShortMaxBytes.
    /// </summary>
    internal static unsafe ulong UShortMaxAllocCount(NativeInterop.UShortAllocatorBase* _Al)
    {
        return UShortMaxBytes(_Al);
    }

    /// <summary>
    /// Plain pointer cast to the short allocator view.
    /// </summary>
    internal static unsafe NativeInterop.ShortAllocator* AsShortAllocatorProxy(NativeInterop.ShortVectorProxy* self)
    {
        return (NativeInterop.ShortAllocator*)self;
    }

    /// <summary>
    /// Delegates the short element limit to ShortMaxBytes.
    /// </summary>
    internal static unsafe ulong ShortMaxAllocCount(NativeInterop.ShortAllocatorBase* _Al)
    {
        return ShortMaxBytes(_Al);
    }

    /// <summary>
    /// Plain pointer cast to the byte allocator view.
    /// </summary>
    internal static unsafe NativeInterop.ByteAllocator* AsByteAllocatorProxy(NativeInterop.ByteVectorProxy* self)
    {
        return (NativeInterop.ByteAllocator*)self;
    }

    /// <summary>
    /// Delegates the byte limit to ByteMaxBytes.
    /// </summary>
    internal static unsafe ulong ByteMaxAllocCount(NativeInterop.ByteAllocatorBase* _Al)
    {
        return ByteMaxBytes(_Al);
    }

    /// <summary>
    /// Plain pointer cast to the stream base allocation view.
    /// </summary>
    internal static unsafe NativeInterop.StreamBaseAlloc* AsStreamBaseProxy(NativeInterop.StreamVectorProxy* self)
    {
        return (NativeInterop.StreamBaseAlloc*)self;
    }

    /// <summary>
    /// Plain pointer cast to the stream allocator view.
    /// </summary>
    internal static unsafe NativeInterop.StreamAllocator* AsStreamAllocatorProxy(NativeInterop.StreamVectorProxy* self)
    {
        return (NativeInterop.StreamAllocator*)self;
    }

    /// <summary>
    /// Delegates the stream element limit to StreamMaxBytes.
    /// </summary>
    internal static unsafe ulong StreamMaxAllocCount(NativeInterop.StreamAllocatorBase* _Al)
    {
        return StreamMaxBytes(_Al);
    }

    /// <summary>
    /// Allocates _Count elements of 24 bytes through AllocateBlock.
    /// </summary>
    internal static unsafe meshopt_Stream* AllocateStreamSegment(NativeInterop.StreamAllocatorBase* self, ulong _Count)
    {
        return (meshopt_Stream*)AllocateBlock(_Count, 24ul, true);
    }

    /// <summary>
    /// Plain pointer cast to the uint allocator view.
    /// </summary>
    internal static unsafe NativeInterop.UIntAllocator* AsUIntAllocatorProxy(NativeInterop.UIntVectorProxy* self)
    {
        return (NativeInterop.UIntAllocator*)self;
    }

    /// <summary>
    /// Delegates the uint element limit to UIntMaxBytes.
    /// </summary>
    internal static unsafe ulong UIntMaxAllocCount(NativeInterop.UIntAllocatorBase* _Al)
    {
        return UIntMaxBytes(_Al);
    }

    /// <summary>
    /// A fixed limit that ignores the allocator argument. ReserveUShortVector compares requested
    /// capacities with it.
    /// </summary>
    internal static unsafe ulong UShortMaxBytes(NativeInterop.UShortAllocatorBase* self)
    {
        return (ulong.MaxValue>>1);
    }

    /// <summary>
    /// The same fixed limit as the ushort case, also independent of the allocator argument.
    /// </summary>
    internal static unsafe ulong ShortMaxBytes(NativeInterop.ShortAllocatorBase* self)
    {
        return (ulong.MaxValue>>1);
    }

    /// <summary>
    /// The byte limit is the full ulong range, so ReserveByteVector's length check never triggers
    /// for bytes.
    /// </summary>
    internal static unsafe ulong ByteMaxBytes(NativeInterop.ByteAllocatorBase* self)
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Fixed element limit used by StreamMaxSize, and therefore by both EnsureStreamCapacity and
    /// GrowStreamCapacity.
    /// </summary>
    internal static unsafe ulong StreamMaxBytes(NativeInterop.StreamAllocatorBase* self)
    {
        return 768614336404564650ul;
    }

    /// <summary>
    /// Fixed element limit used by UIntMaxSize when reserving uint buffers.
    /// </summary>
    internal static unsafe ulong UIntMaxBytes(NativeInterop.UIntAllocatorBase* self)
    {
        return 4611686018427387903ul;
    }

    /// <summary>
    /// Decodes an encoded index buffer into 16-bit slots by passing index size 2 to
    /// meshopt_decodeIndexBuffer. The destination must hold index_count shorts, and the library's
    /// status code is returned unchanged.
    /// </summary>
    internal static unsafe int DecodeIndexBufferInt16(short* destination, ulong index_count, byte* buffer, ulong buffer_size)
    {
        return meshopt_decodeIndexBuffer((void*)destination, index_count, 2ul, buffer, buffer_size);
    }

    /// <summary>
    /// Same call as the Int16 wrapper. Signed and unsigned 16-bit destinations both use index size
    /// 2, so only the pointer type differs.
    /// </summary>
    internal static unsafe int DecodeIndexBufferUInt16(ushort* destination, ulong index_count, byte* buffer, ulong buffer_size)
    {
        return meshopt_decodeIndexBuffer((void*)destination, index_count, 2ul, buffer, buffer_size);
    }

    /// <summary>
    /// Decodes into 32-bit slots with index size 4. The destination needs index_count * 4 bytes.
    /// </summary>
    internal static unsafe int DecodeIndexBufferUInt32(uint* destination, ulong index_count, byte* buffer, ulong buffer_size)
    {
        return meshopt_decodeIndexBuffer((void*)destination, index_count, 4ul, buffer, buffer_size);
    }

    /// <summary>
    /// Uses meshopt_decodeIndexSequence instead of the index-buffer decoder, writing 2-byte indices
    /// and returning its status code.
    /// </summary>
    internal static unsafe int DecodeIndexSequenceInt16(short* destination, ulong index_count, byte* buffer, ulong buffer_size)
    {
        return meshopt_decodeIndexSequence((void*)destination, index_count, 2ul, buffer, buffer_size);
    }

    /// <summary>
    /// Sequence decoding into unsigned 16-bit slots, with index size 2 like the signed variant.
    /// </summary>
    internal static unsafe int DecodeIndexSequenceUInt16(ushort* destination, ulong index_count, byte* buffer, ulong buffer_size)
    {
        return meshopt_decodeIndexSequence((void*)destination, index_count, 2ul, buffer, buffer_size);
    }

    /// <summary>
    /// Sequence decoding into 32-bit slots with index size 4.
    /// </summary>
    internal static unsafe int DecodeIndexSequenceUInt32(uint* destination, ulong index_count, byte* buffer, ulong buffer_size)
    {
        return meshopt_decodeIndexSequence((void*)destination, index_count, 4ul, buffer, buffer_size);
    }

    /// <summary>
    /// The tag local is unwritten and only selects the ZeroIntBlock overload, which clears _Count *
    /// 4 bytes.
    /// </summary>
    internal static unsafe void ZeroIntRange(int* _First, ulong _Count, NativeInterop.IntAllocator* _Al)
    {
        NativeInterop.AllocTag tag;
        ZeroIntBlock(_First, _Count, _Al, tag);
    }

    /// <summary>
    /// Selects the ZeroUShortBlock overload through the tag, and _Count * 2 bytes are cleared.
    /// </summary>
    internal static unsafe void ZeroUShortRange(ushort* _First, ulong _Count, NativeInterop.UShortAllocator* _Al)
    {
        NativeInterop.AllocTag tag;
        ZeroUShortBlock(_First, _Count, _Al, tag);
    }

    /// <summary>
    /// Selects the zero-fill overload for shorts through an unwritten tag value.
    /// </summary>
    internal static unsafe void ZeroShortRange(short* _First, ulong _Count, NativeInterop.ShortAllocator* _Al)
    {
        NativeInterop.AllocTag tag;
        ZeroFillShorts(_First, _Count, _Al, tag);
    }

    /// <summary>
    /// Selects the zero-fill overload for bytes through an unwritten tag value.
    /// </summary>
    internal static unsafe void ZeroByteRange(byte* _First, ulong _Count, NativeInterop.ByteAllocator* _Al)
    {
        NativeInterop.AllocTag tag;
        ZeroFillBytes(_First, _Count, _Al, tag);
    }

    /// <summary>
    /// Identity pass-through that returns its argument.
    /// </summary>
    internal static unsafe meshopt_Stream* PassStreamValue(meshopt_Stream* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Identity pass-through. IsStreamPointerInside routes both range bounds through it before
    /// comparing.
    /// </summary>
    internal static unsafe meshopt_Stream* PassStreamPointer(meshopt_Stream* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Identity pass-through used by ConstructStreamAt for its value argument.
    /// </summary>
    internal static unsafe meshopt_Stream* PassStreamArg(meshopt_Stream* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Places one stream at _Ptr by handing the allocator base, the destination and the source to
    /// RelocateStreams.
    /// </summary>
    internal static unsafe void ConstructStreamAt(NativeInterop.StreamAllocator* allocator, meshopt_Stream* _Ptr, meshopt_Stream* value)
    {
        RelocateStreams((NativeInterop.StreamAllocatorBase*)allocator, _Ptr, PassStreamArg(value));
    }

    /// <summary>
    /// Selects the uint zero-fill overload through an unwritten tag value.
    /// </summary>
    internal static unsafe void ZeroUIntRange(uint* _First, ulong _Count, NativeInterop.UIntAllocator* _Al)
    {
        NativeInterop.AllocTag tag;
        ZeroFillUInts(_First, _Count, _Al, tag);
    }

    /// <summary>
    /// Identity pass-through for a narrow-string pointer.
    /// </summary>
    internal static unsafe NativeInterop.NarrowString* PassNarrowString(NativeInterop.NarrowString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Runs the allocator step and then the value step on the same address, and returns the proxy
    /// for chaining. The tag is only an overload selector.
    /// </summary>
    internal static unsafe NativeInterop.UShortVectorProxy* ConstructUShortBase(NativeInterop.UShortVectorProxy* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        PassUShortAllocator((NativeInterop.UShortAllocator*)self);
        ConstructUShortVal((NativeInterop.UShortBaseAlloc*)self);
        return self;
    }

    /// <summary>
    /// Same two-step construction for the short record: allocator pass-through, then
    /// ConstructShortVal.
    /// </summary>
    internal static unsafe NativeInterop.ShortVectorProxy* ConstructShortBase(NativeInterop.ShortVectorProxy* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        PassShortAllocator((NativeInterop.ShortAllocator*)self);
        ConstructShortVal((NativeInterop.ShortBaseAlloc*)self);
        return self;
    }

    /// <summary>
    /// Same two-step construction for the byte record.
    /// </summary>
    internal static unsafe NativeInterop.ByteVectorProxy* ConstructByteBase(NativeInterop.ByteVectorProxy* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        PassByteAllocator((NativeInterop.ByteAllocator*)self);
        ConstructByteVal((NativeInterop.ByteBaseAlloc*)self);
        return self;
    }

    /// <summary>
    /// Same two-step construction for the stream record. InitStreamBase and InitStreams reach here.
    /// </summary>
    internal static unsafe NativeInterop.StreamVectorProxy* ConstructStreamBase(NativeInterop.StreamVectorProxy* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        PassStreamAllocator((NativeInterop.StreamAllocator*)self);
        ConstructStreamVal((NativeInterop.StreamBaseAlloc*)self);
        return self;
    }

    /// <summary>
    /// Same two-step construction for the uint record.
    /// </summary>
    internal static unsafe NativeInterop.UIntVectorProxy* ConstructUIntBase(NativeInterop.UIntVectorProxy* self, NativeInterop._Zero_then_variadic_args_t tag)
    {
        PassUIntAllocator((NativeInterop.UIntAllocator*)self);
        ConstructUIntVal((NativeInterop.UIntBaseAlloc*)self);
        return self;
    }

    /// <summary>
    /// The range and allocator are handed to UninitializedCopyUShorts, with the tag picking the
    /// overload. This is the step FreeUShortVector runs on [first, last).
    /// </summary>
    internal static unsafe void DestroyUShortRangeAlloc(ushort* _First, ushort* _Last, NativeInterop.UShortAllocator* _Al)
    {
        NativeInterop.AllocTag tag;
        UninitializedCopyUShorts(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Hands the short range and allocator to UninitializedCopyShorts with an overload tag.
    /// </summary>
    internal static unsafe void DestroyShortRangeAlloc(short* _First, short* _Last, NativeInterop.ShortAllocator* _Al)
    {
        NativeInterop.AllocTag tag;
        UninitializedCopyShorts(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Hands the byte range and allocator to UninitializedCopyBytes with an overload tag.
    /// </summary>
    internal static unsafe void DestroyByteRangeAlloc(byte* _First, byte* _Last, NativeInterop.ByteAllocator* _Al)
    {
        NativeInterop.AllocTag tag;
        UninitializedCopyBytes(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Passes the source range [_First, _Last) and destination _Ptr to UninitializedMoveStreams
    /// with the record's allocator, and returns that call's result.
    /// </summary>
    internal static unsafe meshopt_Stream* EmplaceStreamRange(NativeInterop.FixedRecord24H* self, meshopt_Stream* _First, meshopt_Stream* _Last, meshopt_Stream* _Ptr)
    {
        return UninitializedMoveStreams(_First, _Last, _Ptr, GetStreamAllocator((NativeInterop.StreamVectorBase*)self));
    }

    /// <summary>
    /// Hands the stream range and allocator to UninitializedCopyStreams with an overload tag.
    /// FreeStreamVector reaches this through DestroyStreamRange.
    /// </summary>
    internal static unsafe void DestroyStreamRangeAlloc(meshopt_Stream* _First, meshopt_Stream* _Last, NativeInterop.StreamAllocator* _Al)
    {
        NativeInterop.AllocTag tag;
        UninitializedCopyStreams(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Hands the uint range and allocator to UninitializedCopyUInts with an overload tag.
    /// </summary>
    internal static unsafe void DestroyUIntRangeAlloc(uint* _First, uint* _Last, NativeInterop.UIntAllocator* _Al)
    {
        NativeInterop.AllocTag tag;
        UninitializedCopyUInts(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// Stores result in the first pointer-sized word of self when result is non-null, and input
    /// otherwise, then returns self. For example, a null result with input p stores p.
    /// </summary>
    internal static unsafe UIntPointerPair* SelectUIntPointer(UIntPointerPair* self, uint* result, uint* input, ulong count)
    {
        // Holds whichever of the two pointers is chosen before it is written into self.
        uint* chosen;
        // The null test is the only selection rule, and any non-null result wins even if input is
        // also set.
        if (result != null)
        {
            chosen = result;
        }
        else
        {
            chosen = input;
        }
        *(long*)self = (long)chosen;
        // Returning self lets the caller read the chosen pointer straight from the pair.
        return self;
    }

    /// <summary>
    /// Signed counterpart of SelectUIntPointer: the non-null result is preferred, input is the
    /// fallback, and the choice is stored in self's first word.
    /// </summary>
    internal static unsafe IntPointerPair* SelectIntPointer(IntPointerPair* self, int* result, int* input, ulong count)
    {
        // Holds the chosen int pointer before it is stored.
        int* chosen;
        // Only nullness decides which pointer is stored.
        if (result != null)
        {
            chosen = result;
        }
        else
        {
            chosen = input;
        }
        *(long*)self = (long)chosen;
        // Returns the same pair pointer that received the choice.
        return self;
    }

    /// <summary>
    /// Passes the record through its allocator base and returns it, the allocator step of
    /// ConstructUShortBase.
    /// </summary>
    internal static unsafe NativeInterop.UShortAllocator* PassUShortAllocator(NativeInterop.UShortAllocator* self)
    {
        PassUShortAllocatorBase((NativeInterop.UShortAllocatorBase*)self);
        return self;
    }

    /// <summary>
    /// Allocator step for the short construction path, returning its argument.
    /// </summary>
    internal static unsafe NativeInterop.ShortAllocator* PassShortAllocator(NativeInterop.ShortAllocator* self)
    {
        PassShortAllocatorBase((NativeInterop.ShortAllocatorBase*)self);
        return self;
    }

    /// <summary>
    /// Allocator step for the byte construction path, returning its argument.
    /// </summary>
    internal static unsafe NativeInterop.ByteAllocator* PassByteAllocator(NativeInterop.ByteAllocator* self)
    {
        PassByteAllocatorBase((NativeInterop.ByteAllocatorBase*)self);
        return self;
    }

    /// <summary>
    /// Allocator step for the stream construction path, returning its argument.
    /// </summary>
    internal static unsafe NativeInterop.StreamAllocator* PassStreamAllocator(NativeInterop.StreamAllocator* self)
    {
        PassStreamAllocatorBase((NativeInterop.StreamAllocatorBase*)self);
        return self;
    }

    /// <summary>
    /// Allocator step for the uint construction path, returning its argument.
    /// </summary>
    internal static unsafe NativeInterop.UIntAllocator* PassUIntAllocator(NativeInterop.UIntAllocator* self)
    {
        PassUIntAllocatorBase((NativeInterop.UIntAllocatorBase*)self);
        return self;
    }

    /// <summary>
    /// Measures _Ptr with NarrowLength and forwards to the four-argument overload, so _Ptr must be
    /// terminated for the length to be found.
    /// </summary>
    internal static unsafe NativeInterop.NarrowString* AppendNarrowSpan(NativeInterop.NarrowString* self, ulong _Off, sbyte* _Ptr)
    {
        return AppendNarrowSpan(self, _Off, _Ptr, NarrowLength(_Ptr));
    }

    /// <summary>
    /// Identity pass-through for a string view pointer.
    /// </summary>
    internal static unsafe NativeInterop.NarrowStringView* PassNarrowStringView(NativeInterop.NarrowStringView* self)
    {
        return self;
    }

    /// <summary>
    /// Identity step at the bottom of the ushort allocator chain.
    /// </summary>
    internal static unsafe NativeInterop.UShortAllocatorBase* PassUShortAllocatorBase(NativeInterop.UShortAllocatorBase* self)
    {
        return self;
    }

    /// <summary>
    /// Identity step at the bottom of the short allocator chain.
    /// </summary>
    internal static unsafe NativeInterop.ShortAllocatorBase* PassShortAllocatorBase(NativeInterop.ShortAllocatorBase* self)
    {
        return self;
    }

    /// <summary>
    /// Identity step at the bottom of the byte allocator chain.
    /// </summary>
    internal static unsafe NativeInterop.ByteAllocatorBase* PassByteAllocatorBase(NativeInterop.ByteAllocatorBase* self)
    {
        return self;
    }

    /// <summary>
    /// Identity step at the bottom of the stream allocator chain.
    /// </summary>
    internal static unsafe NativeInterop.StreamAllocatorBase* PassStreamAllocatorBase(NativeInterop.StreamAllocatorBase* self)
    {
        return self;
    }

    /// <summary>
    /// Identity step at the bottom of the uint allocator chain.
    /// </summary>
    internal static unsafe NativeInterop.UIntAllocatorBase* PassUIntAllocatorBase(NativeInterop.UIntAllocatorBase* self)
    {
        return self;
    }

    /// <summary>
    /// Identity pass-through for a narrow-string pointer.
    /// </summary>
    internal static unsafe NativeInterop.NarrowString* PassNarrowStringCopy(NativeInterop.NarrowString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Sets _Count ints to zero in one memset call of _Count * 4 bytes. For example, 3 ints clear
    /// 12 bytes. The allocator and tag arguments are not read.
    /// </summary>
    internal static unsafe void ZeroIntBlock(int* _First, ulong _Count, NativeInterop.IntAllocator* allocator, NativeInterop.AllocTag tag)
    {
        memset((void*)_First, 0, _Count * 4ul);
    }

    /// <summary>
    /// Sets _Count ushorts to zero with one memset of _Count * 2 bytes. For example, 10 elements
    /// clear 20 bytes.
    /// </summary>
    internal static unsafe void ZeroUShortBlock(ushort* _First, ulong _Count, NativeInterop.UShortAllocator* allocator, NativeInterop.AllocTag tag)
    {
        memset((void*)_First, 0, _Count * 2ul);
    }
}
