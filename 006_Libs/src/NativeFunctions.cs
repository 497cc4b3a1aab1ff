// The module's native functions that its pieces call: declared as Module1.cs declares its own, with
// the signatures their calls give. No job reaches them.
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// As in each declaration here, MethodImplOptions.Unmanaged marks the body as native code, and
    /// PreserveSig hands back the native return value unchanged. SuppressUnmanagedCodeSecurity
    /// skips the runtime's stack walk for the unmanaged-code permission on every call. The @ lets
    /// the keyword new serve as a name. This overload takes an int and a WideString pointer and
    /// returns a WideString pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.WideString* @new(int p0, NativeInterop.WideString* p1);

    /// <summary>
    /// This differs from the overload above only in its pointer types, so a char** argument selects
    /// it and its result is a char**.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char** @new(int p0, char** p1);

    /// <summary>
    /// Takes an iterator base and a container base and returns nothing; the first bho overload has
    /// exactly this signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AdoptContainer(NativeInterop._Iterator_base0* p0, NativeInterop._Container_base0* p1);

    /// <summary>
    /// Takes two ulong values and a flag and returns a ushort pointer. DeallocateBlock takes a
    /// pointer with two ulong values in the same order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort* AllocateBlock(ulong p0, ulong p1, bool p2);

    /// <summary>
    /// Takes a PointerAllocatorBase and a ulong and returns a byte pointer, the kind of pointer
    /// that DeallocatePointers takes back with the same allocator type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* AllocatePointers(NativeInterop.PointerAllocatorBase* p0, ulong p1);

    /// <summary>
    /// Takes a WideString, a char pointer and a ulong and returns a WideString pointer; cbn has
    /// exactly this signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.WideString* AppendChars(NativeInterop.WideString* p0, char* p1, ulong p2);

    /// <summary>
    /// This is the first of five Construct...Val declarations. Each takes one pointer of its own
    /// ...BaseAlloc type and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructByteVal(NativeInterop.ByteBaseAlloc* p0);

    /// <summary>
    /// Takes a MeshPointerPair and a draco.Mesh pointer; GetMeshSlot and GetMeshIterator take the
    /// same pair type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructMeshPointer(NativeInterop.MeshPointerPair* p0, draco.Mesh* p1);

    /// <summary>
    /// Like ConstructByteVal, for ShortBaseAlloc.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructShortVal(NativeInterop.ShortBaseAlloc* p0);

    /// <summary>
    /// Like ConstructByteVal, for StreamBaseAlloc.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructStreamVal(NativeInterop.StreamBaseAlloc* p0);

    /// <summary>
    /// Like ConstructByteVal, for UIntBaseAlloc.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructUIntVal(NativeInterop.UIntBaseAlloc* p0);

    /// <summary>
    /// Like ConstructByteVal, for UShortBaseAlloc; this completes the five.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructUShortVal(NativeInterop.UShortBaseAlloc* p0);

    /// <summary>
    /// Three byte pointers in, one byte pointer out. CopyOptionRange, cdm and bva have the same
    /// three-in, one-out shape for their own element types.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* CopyByteRange(byte* p0, byte* p1, byte* p2);

    /// <summary>
    /// Takes two sbyte pointers and a ulong; unlike CopyByteRange, it returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyNarrowChars(sbyte* p0, sbyte* p1, ulong p2);

    /// <summary>
    /// The argparser.option counterpart of CopyByteRange's shape; cdm has exactly this signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe argparser.option* CopyOptionRange(argparser.option* p0, argparser.option* p1, argparser.option* p2);

    /// <summary>
    /// The void* parameter accepts any pointer type through C#'s implicit pointer conversion,
    /// including the ushort* that AllocateBlock returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeallocateBlock(void* p0, ulong p1, ulong p2);

    /// <summary>
    /// Its byte* and ulong come after the allocator pointer, matching AllocatePointers' byte*
    /// result and its ulong argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeallocatePointers(NativeInterop.PointerAllocatorBase* p0, byte* p1, ulong p2);

    /// <summary>
    /// Takes the np pointer that GetMeshIterator returns, together with a draco.Mesh pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteMesh(NativeInterop.np* p0, draco.Mesh* p1);

    /// <summary>
    /// The only declaration here that takes a jpgd.jpeg_decoder_file_stream pointer; it returns
    /// nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyJpegFileStream(jpgd.jpeg_decoder_file_stream* p0);

    /// <summary>
    /// Takes a FixedRecord24A and two byte pointers; ThrowPointerLengthError takes the same record
    /// type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyPointerRange(NativeInterop.FixedRecord24A* p0, byte* p1, byte* p2);

    /// <summary>
    /// This is the first of eight Destroy...ImageData declarations, one for each image data type
    /// from R8 to Rgba16. Each takes one pointer and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyR16ImageData(R16ImageData* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyR8ImageData(R8ImageData* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRg16ImageData(Rg16ImageData* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRg8ImageData(Rg8ImageData* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRgb16ImageData(Rgb16ImageData* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRgb8ImageData(Rgb8ImageData* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRgba16ImageData(Rgba16ImageData* p0);

    /// <summary>
    /// With this one, each of the eight image data types has one Destroy declaration.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRgba8ImageData(Rgba8ImageData* p0);

    /// <summary>
    /// Takes a runtime_error pointer, whereas ReleaseException and bhv take the exception pointer
    /// type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRuntimeError(NativeInterop.runtime_error* p0);

    /// <summary>
    /// Takes a WideString, a char pointer and two ulong values and returns a ulong.
    /// FindSequenceLast and FindSequenceReverse have exactly this signature, so only the name picks
    /// among the three; FindCStringAt is the NarrowString counterpart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong FindSequence(NativeInterop.WideString* p0, char* p1, ulong p2, ulong p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong FindSequenceLast(NativeInterop.WideString* p0, char* p1, ulong p2, ulong p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong FindSequenceReverse(NativeInterop.WideString* p0, char* p1, ulong p2, ulong p3);

    /// <summary>
    /// Takes an AttributeDataPair and returns a byte**, the same double-pointer result as
    /// GetByteEndSlot and the PointerVectorPair slot getters.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte** GetAttributeDataSlot(NativeInterop.AttributeDataPair* p0);

    /// <summary>
    /// Of the five ByteVectorBase getters, GetByteEnd and GetByteLast return long* and the other
    /// three return byte**. Results from the two groups cannot be exchanged without a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetByteEnd(NativeInterop.ByteVectorBase* p0);

    /// <summary>
    /// Returns byte**, as GetByteLastPointer and GetByteLastSlot do.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte** GetByteEndSlot(NativeInterop.ByteVectorBase* p0);

    /// <summary>
    /// Returns long*, like GetByteEnd.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetByteLast(NativeInterop.ByteVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte** GetByteLastPointer(NativeInterop.ByteVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte** GetByteLastSlot(NativeInterop.ByteVectorBase* p0);

    /// <summary>
    /// Takes a single sbyte pointer and returns a ulong; NarrowLength and bme have exactly this
    /// signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong GetCStringLength(sbyte* p0);

    /// <summary>
    /// One of five PointerVectorPair getters, with GetLastSlot, GetPointerBeginSlot,
    /// GetPointerEndSlot and GetStorageEndSlot; all five return byte**.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte** GetFirstSlot(NativeInterop.PointerVectorPair* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte** GetLastSlot(NativeInterop.PointerVectorPair* p0);

    /// <summary>
    /// Returns a draco.Mesh** from the same MeshPointerPair type that ConstructMeshPointer takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe draco.Mesh** GetMeshSlot(NativeInterop.MeshPointerPair* p0);

    /// <summary>
    /// GetNarrowBuffer, GetNarrowData and GetNarrowStringData all take a NarrowStringBase pointer
    /// and return sbyte*, so only the name selects among them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetNarrowBuffer(NativeInterop.NarrowStringBase* p0);

    /// <summary>
    /// GetNarrowCapacity and GetNarrowSize return long*, while the ...Slot getters on the same base
    /// type return ulong*.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetNarrowCapacity(NativeInterop.NarrowStringBase* p0);

    /// <summary>
    /// Returns ulong*, as GetNarrowLengthSlot and GetNarrowSizeSlot do.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong* GetNarrowCapacitySlot(NativeInterop.NarrowStringBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetNarrowData(NativeInterop.NarrowStringBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong* GetNarrowLengthSlot(NativeInterop.NarrowStringBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetNarrowSize(NativeInterop.NarrowStringBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong* GetNarrowSizeSlot(NativeInterop.NarrowStringBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetNarrowStringData(NativeInterop.NarrowStringBase* p0);

    /// <summary>
    /// The three WideStringVectorPair getters differ in their results: GetNodeBuffer and
    /// GetNodeLast give WideString**, and GetNodeEnd gives long*.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.WideString** GetNodeBuffer(NativeInterop.WideStringVectorPair* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetNodeEnd(NativeInterop.WideStringVectorPair* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.WideString** GetNodeLast(NativeInterop.WideStringVectorPair* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte** GetPointerBeginSlot(NativeInterop.PointerVectorPair* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte** GetPointerEndSlot(NativeInterop.PointerVectorPair* p0);

    /// <summary>
    /// ShortVectorBase, UIntVectorBase and UShortVectorBase each have an End getter and a Last
    /// getter returning long*, matching the byte and stream vector getters.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetShortEnd(NativeInterop.ShortVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetShortLast(NativeInterop.ShortVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte** GetStorageEndSlot(NativeInterop.PointerVectorPair* p0);

    /// <summary>
    /// The stream vector has End and Last getters plus ...Proxy variants of both, and all four
    /// return long*.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetStreamEnd(NativeInterop.StreamVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetStreamEndProxy(NativeInterop.StreamVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetStreamLast(NativeInterop.StreamVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetStreamLastProxy(NativeInterop.StreamVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetUIntEnd(NativeInterop.UIntVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetUIntLast(NativeInterop.UIntVectorBase* p0);

    /// <summary>
    /// UIntSequenceBase has First, Last and End getters that return long*. Further down,
    /// GetUIntSequenceAllocator returns the allocator that AllocateUIntSequence takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetUIntSequenceEnd(NativeInterop.UIntSequenceBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetUIntSequenceFirst(NativeInterop.UIntSequenceBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetUIntSequenceLast(NativeInterop.UIntSequenceBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetUShortEnd(NativeInterop.UShortVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* GetUShortLast(NativeInterop.UShortVectorBase* p0);

    /// <summary>
    /// The three WideStringBase slot getters return ulong*; byt, bzt and dtj take the same base
    /// type but return long*.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong* GetWideCapacitySlot(NativeInterop.WideStringBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong* GetWideLengthSlot(NativeInterop.WideStringBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong* GetWideSizeSlot(NativeInterop.WideStringBase* p0);

    /// <summary>
    /// Takes a NarrowString, a ulong and a flag and returns a bool; bkw has exactly this signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool GrowNarrowString(NativeInterop.NarrowString* p0, ulong p1, bool p2);

    /// <summary>
    /// Takes and returns an sbyte pointer; blr has exactly this signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GuessMimeType(sbyte* p0);

    /// <summary>
    /// The only declaration here that takes a PointerVectorVal; it returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitPointerVectorVal(NativeInterop.PointerVectorVal* p0);

    /// <summary>
    /// Takes a WideStringVal; bym, cab and dtp take the differently named WideStringValue type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitWideStringVal(NativeInterop.WideStringVal* p0);

    /// <summary>
    /// Takes three byte pointers plus the ByteAllocator type that GetNarrowAllocator returns, and
    /// returns a byte pointer. UninitializedMoveStreams and MoveStringsUninitialized follow this
    /// shape for their own element types.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* MoveBytesUninitialized(byte* p0, byte* p1, byte* p2, NativeInterop.ByteAllocator* p3);

    /// <summary>
    /// OrphanAll, OrphanAllIterators and bhs each take only a _Container_base0 pointer, so calls to
    /// them differ only by name.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OrphanAll(NativeInterop._Container_base0* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OrphanAllIterators(NativeInterop._Container_base0* p0);

    /// <summary>
    /// Takes two WideAllocatorBase pointers; ble has the same two-of-one-type shape for
    /// WideAllocatorImpl.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PassThroughWideAlloc(NativeInterop.WideAllocatorBase* p0, NativeInterop.WideAllocatorBase* p1);

    /// <summary>
    /// Takes an sbyte pointer and a NarrowString and returns a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool ReadFileBytes(sbyte* p0, NativeInterop.NarrowString* p1);

    /// <summary>
    /// ReallocateBytes, ReallocateStreams and ReallocateWideVector each pair one FixedRecord24
    /// variant with a ulong. ThrowByteLength, ThrowStreamLength and ThrowWideVectorLengthError take
    /// the same three record types.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReallocateBytes(NativeInterop.FixedRecord24N* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReallocateStreams(NativeInterop.FixedRecord24H* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReallocateWideVector(NativeInterop.FixedRecord24L* p0, ulong p1);

    /// <summary>
    /// Takes the exception pointer type that bhv also takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseException(NativeInterop.exception* p0);

    /// <summary>
    /// The only declaration here that takes an ios_base pointer; its second argument is an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetIosFlag(NativeInterop.ios_base* p0, int p1);

    /// <summary>
    /// Takes a NarrowString and a ulong; bkx has exactly this signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetNarrowEnd(NativeInterop.NarrowString* p0, ulong p1);

    /// <summary>
    /// The only declaration here that takes a PointerIterator; it also takes a byte pointer and a
    /// container base.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetPointerIteratorParts(NativeInterop.PointerIterator* p0, byte* p1, NativeInterop._Container_base0* p2);

    /// <summary>
    /// The only declaration that takes _iobuf, the Microsoft C runtime's FILE structure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SkipSeparator(_iobuf* p0);

    /// <summary>
    /// Takes two argparser.option pointers and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SwapOptionValues(argparser.option* p0, argparser.option* p1);

    /// <summary>
    /// ThrowByteLength and ThrowByteLengthError share the FixedRecord24N type with ReallocateBytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowByteLength(NativeInterop.FixedRecord24N* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowByteLengthError(NativeInterop.FixedRecord24N* p0);

    /// <summary>
    /// Takes the FixedRecord24A type that DestroyPointerRange also takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowPointerLengthError(NativeInterop.FixedRecord24A* p0);

    /// <summary>
    /// Each Throw...Length declaration takes one FixedRecord24 variant and returns nothing.
    /// FixedRecord24I, FixedRecord24O and FixedRecord24P appear nowhere else here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowShortLength(NativeInterop.FixedRecord24I* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowStreamLength(NativeInterop.FixedRecord24H* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowUIntLength(NativeInterop.FixedRecord24O* p0);

    /// <summary>
    /// Shares FixedRecord24F with UIntSequenceMaxSize.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowUIntSequenceLength(NativeInterop.FixedRecord24F* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowUShortLength(NativeInterop.FixedRecord24P* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowWideVectorLengthError(NativeInterop.FixedRecord24L* p0);

    /// <summary>
    /// Takes a NarrowString, a flag and a ulong.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TidyNarrowString(NativeInterop.NarrowString* p0, bool p1, ulong p2);

    /// <summary>
    /// Takes a WideString and an int; cac's int overload has exactly this signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TruncateWide(NativeInterop.WideString* p0, int p1);

    /// <summary>
    /// Returns a ulong from the FixedRecord24F type that ThrowUIntSequenceLength takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong UIntSequenceMaxSize(NativeInterop.FixedRecord24F* p0);

    /// <summary>
    /// Takes three meshopt_Stream pointers and a StreamAllocator and returns a meshopt_Stream
    /// pointer; bva takes the same three streams without the allocator.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe meshopt_Stream* UninitializedMoveStreams(meshopt_Stream* p0, meshopt_Stream* p1, meshopt_Stream* p2, NativeInterop.StreamAllocator* p3);

    /// <summary>
    /// The two bho overloads share an iterator-base first argument. This one's container-base
    /// second argument makes its signature match AdoptContainer exactly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bho(NativeInterop._Iterator_base0* p0, NativeInterop._Container_base0* p1);

    /// <summary>
    /// Passing a pd pointer as the second argument selects this overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bho(NativeInterop._Iterator_base0* p0, NativeInterop.pd* p1);

    /// <summary>
    /// The two bhq overloads differ in their second parameter. An int argument selects this one,
    /// which returns WideString*, and a ulong argument selects the next, which returns Element*.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.WideString* bhq(ulong p0, int p1, bool p2);

    /// <summary>
    /// Its Element* result is the type that bhr's first overload, cpv and cxa take.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.Element* bhq(ulong p0, ulong p1, bool p2);

    /// <summary>
    /// This is the first of five bhr overloads; the pointer type of the first argument chooses
    /// among the four typed ones.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bhr(NativeInterop.Element* p0, ulong p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bhr(NativeInterop.NodeRecord* p0, ulong p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bhr(NativeInterop.TreeNode* p0, ulong p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bhr(NativeInterop.mp* p0, ulong p1, ulong p2);

    /// <summary>
    /// Any pointer type converts implicitly to void*, but each typed overload is the better match
    /// for its own type. This overload also takes its last argument as an int rather than a ulong.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bhr(void* p0, ulong p1, int p2);

    /// <summary>
    /// Takes only a _Container_base0 pointer, like OrphanAll and OrphanAllIterators.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bhs(NativeInterop._Container_base0* p0);

    /// <summary>
    /// Takes the same exception pointer type as ReleaseException.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bhv(NativeInterop.exception* p0);

    /// <summary>
    /// bkb and bkv both take just a NarrowString pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bkb(NativeInterop.NarrowString* p0);

    /// <summary>
    /// bki and drr both return long* from a NarrowStringBase.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* bki(NativeInterop.NarrowStringBase* p0);

    /// <summary>
    /// Takes a dr pointer, an sbyte pointer and a ulong; cxe takes its dr pointer last.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bkq(NativeInterop.dr* p0, sbyte* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bkv(NativeInterop.NarrowString* p0);

    /// <summary>
    /// Same signature as SetNarrowEnd.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bkx(NativeInterop.NarrowString* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ble(NativeInterop.WideAllocatorImpl* p0, NativeInterop.WideAllocatorImpl* p1);

    /// <summary>
    /// Takes two NarrowStringView pointers and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void blg(NativeInterop.NarrowStringView* p0, NativeInterop.NarrowStringView* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* blr(sbyte* p0);

    /// <summary>
    /// The only declaration here that takes a NarrowStringValue.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void blt(NativeInterop.NarrowStringValue* p0);

    /// <summary>
    /// Takes a StreamAllocatorBase and two meshopt_Stream pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bur(NativeInterop.StreamAllocatorBase* p0, meshopt_Stream* p1, meshopt_Stream* p2);

    /// <summary>
    /// Takes three meshopt_Stream pointers and returns one, like UninitializedMoveStreams without
    /// the allocator.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe meshopt_Stream* bva(meshopt_Stream* p0, meshopt_Stream* p1, meshopt_Stream* p2);

    /// <summary>
    /// Takes a ktxApp.commandOptions pointer; it is the only declaration here that uses that type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bve(ktxApp.commandOptions* p0);

    /// <summary>
    /// bvt, bwk and dsv all return long* from a NodeVectorBase.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* bvt(NativeInterop.NodeVectorBase* p0);

    /// <summary>
    /// bwb, bwc, dsy and dsz all return long* from an OptionVectorBase.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* bwb(NativeInterop.OptionVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* bwc(NativeInterop.OptionVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* bwk(NativeInterop.NodeVectorBase* p0);

    /// <summary>
    /// The only declaration here that takes a NodeVectorValue.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bxe(NativeInterop.NodeVectorValue* p0);

    /// <summary>
    /// NonTrivialTag is the only NativeInterop type passed here by value rather than through a
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bxh(NativeInterop.WideString* p0, NativeInterop.WideString* p1, NativeInterop.NodeAllocator* p2, NativeInterop.NonTrivialTag p3);

    /// <summary>
    /// Takes the _Sentry_base nested in InputStream, the type that dti takes and returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bxl(NativeInterop.InputStream._Sentry_base* p0);

    /// <summary>
    /// byk, byu and byy each take just a WideString pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void byk(NativeInterop.WideString* p0);

    /// <summary>
    /// Takes the WideStringValue type that cab and dtp also take.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bym(NativeInterop.WideStringValue* p0);

    /// <summary>
    /// Returns long*, unlike the ulong* that the WideStringBase slot getters return.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* byt(NativeInterop.WideStringBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void byu(NativeInterop.WideString* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void byy(NativeInterop.WideString* p0);

    /// <summary>
    /// Takes a WideString and two ulong values.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void bzl(NativeInterop.WideString* p0, ulong p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* bzt(NativeInterop.WideStringBase* p0);

    /// <summary>
    /// cab and dtp have exactly the same signature: a WideStringValue in and a char pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* cab(NativeInterop.WideStringValue* p0);

    /// <summary>
    /// The two cac overloads differ only in their second parameter; an int argument selects this
    /// one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cac(NativeInterop.WideString* p0, int p1);

    /// <summary>
    /// A ulong argument selects this overload. A non-negative int constant would bind to the int
    /// overload instead, as the exact match.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cac(NativeInterop.WideString* p0, ulong p1);

    /// <summary>
    /// Takes a NarrowString, two ulong values and a single sbyte passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cag(NativeInterop.NarrowString* p0, ulong p1, ulong p2, sbyte p3);

    /// <summary>
    /// Same signature as AppendChars.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.WideString* cbn(NativeInterop.WideString* p0, char* p1, ulong p2);

    /// <summary>
    /// ccz and cda share this signature: three option pointers plus an OptionAllocator, returning
    /// an option pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe argparser.option* ccz(argparser.option* p0, argparser.option* p1, argparser.option* p2, NativeInterop.OptionAllocator* p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe argparser.option* cda(argparser.option* p0, argparser.option* p1, argparser.option* p2, NativeInterop.OptionAllocator* p3);

    /// <summary>
    /// Same signature as CopyOptionRange.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe argparser.option* cdm(argparser.option* p0, argparser.option* p1, argparser.option* p2);

    /// <summary>
    /// The only declaration here that takes an nq pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cps(NativeInterop.nq* p0);

    /// <summary>
    /// cpv, csl and csm share FixedRecord24K. cpv also takes an Element pointer, such as the one
    /// the second bhq overload returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cpv(NativeInterop.FixedRecord24K* p0, ulong p1, NativeInterop.Element* p2);

    /// <summary>
    /// cqj, crw and dtz all return long* from an oc pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* cqj(NativeInterop.oc* p0);

    /// <summary>
    /// The only declaration here that takes a NodeTree.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqn(NativeInterop.NodeTree* p0);

    /// <summary>
    /// Takes the PointAttribute type that cww, cwx and cwv also take.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqq(NativeInterop.PointAttribute* p0);

    /// <summary>
    /// The only declaration here that takes an AttributeTransformData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cqr(NativeInterop.AttributeTransformData* p0);

    /// <summary>
    /// cqx, cqy, duc and dud all return long* from an ElementVectorBase.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* cqx(NativeInterop.ElementVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* cqy(NativeInterop.ElementVectorBase* p0);

    /// <summary>
    /// crl and css both return long* from an om pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* crl(NativeInterop.om* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* crw(NativeInterop.oc* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void csl(NativeInterop.FixedRecord24K* p0);

    /// <summary>
    /// Takes FixedRecord24K with a ulong, whereas csl takes the record alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void csm(NativeInterop.FixedRecord24K* p0, ulong p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* css(NativeInterop.om* p0);

    /// <summary>
    /// cus and cut both take a TreeNode and return TreeNode**, the type that cxg and cxh take.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.TreeNode** cus(NativeInterop.TreeNode* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.TreeNode** cut(NativeInterop.TreeNode* p0);

    /// <summary>
    /// Takes a TreeBase; dum takes the same base type but returns TreeNode**.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* cuw(NativeInterop.TreeBase* p0);

    /// <summary>
    /// cvn and cvo both take a NodeRecord and return NodeRecord**, the type that cxk and cxl take.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.NodeRecord** cvn(NativeInterop.NodeRecord* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.NodeRecord** cvo(NativeInterop.NodeRecord* p0);

    /// <summary>
    /// Takes a NodeTreeBase; duo takes the same base type but returns NodeRecord**.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* cvr(NativeInterop.NodeTreeBase* p0);

    /// <summary>
    /// cwe takes a pl pointer alone, and cwf takes it together with a NodeRecord and a pi pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cwe(NativeInterop.pl* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cwf(NativeInterop.pl* p0, NativeInterop.NodeRecord* p1, NativeInterop.pi* p2);

    /// <summary>
    /// cwg and cwh both map a TreeNode pointer to another TreeNode pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.TreeNode* cwg(NativeInterop.TreeNode* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.TreeNode* cwh(NativeInterop.TreeNode* p0);

    /// <summary>
    /// Returns the pp pointer type that cxm and cxn take.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.pp* cwi(NativeInterop.TreeNode* p0);

    /// <summary>
    /// cwj and cwk both return sbyte* from a TreeNode.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* cwj(NativeInterop.TreeNode* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* cwk(NativeInterop.TreeNode* p0);

    /// <summary>
    /// Returns a ulong from a pf pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong cwl(NativeInterop.pf* p0);

    /// <summary>
    /// cwm and cwn both map a NodeRecord pointer to another NodeRecord pointer, as cwg and cwh do
    /// for TreeNode.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.NodeRecord* cwm(NativeInterop.NodeRecord* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.NodeRecord* cwn(NativeInterop.NodeRecord* p0);

    /// <summary>
    /// Returns the pt pointer type that cxo and cxp take.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.pt* cwo(NativeInterop.NodeRecord* p0);

    /// <summary>
    /// cwp and cwq both return sbyte* from a NodeRecord, as cwj and cwk do from a TreeNode.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* cwp(NativeInterop.NodeRecord* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* cwq(NativeInterop.NodeRecord* p0);

    /// <summary>
    /// Takes an AttributeListBase and a PointAttribute; cwv takes the same pair plus an
    /// AttributeListIterator.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cww(NativeInterop.AttributeListBase* p0, NativeInterop.PointAttribute* p1);

    /// <summary>
    /// Takes and returns a PointAttribute pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.PointAttribute* cwx(NativeInterop.PointAttribute* p0);

    /// <summary>
    /// Takes and returns a draco.Mesh pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe draco.Mesh* cwy(draco.Mesh* p0);

    /// <summary>
    /// Returns a ulong from an Element pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong cxa(NativeInterop.Element* p0);

    /// <summary>
    /// Takes an ox pointer and two mp pointers, mp being the type that bhr's fourth overload takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cxd(NativeInterop.mp* p0, NativeInterop.mp* p1, NativeInterop.ox* p2);

    /// <summary>
    /// Takes two sbyte pointers and a dr pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cxe(sbyte* p0, sbyte* p1, NativeInterop.dr* p2);

    /// <summary>
    /// Takes two Element pointers and an ElementAllocator.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cxj(NativeInterop.Element* p0, NativeInterop.Element* p1, NativeInterop.ElementAllocator* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* drr(NativeInterop.NarrowStringBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* dsv(NativeInterop.NodeVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* dsy(NativeInterop.OptionVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* dsz(NativeInterop.OptionVectorBase* p0);

    /// <summary>
    /// Returns the same InputStream type that it takes first, and takes a NarrowString as its
    /// second argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.InputStream* dti(NativeInterop.InputStream* p0, NativeInterop.NarrowString* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* dtj(NativeInterop.WideStringBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* dtp(NativeInterop.WideStringValue* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* dtz(NativeInterop.oc* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* duc(NativeInterop.ElementVectorBase* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long* dud(NativeInterop.ElementVectorBase* p0);

    /// <summary>
    /// Returns TreeNode** from a TreeBase, the base type that cuw also takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.TreeNode** dum(NativeInterop.TreeBase* p0);

    /// <summary>
    /// Returns NodeRecord** from a NodeTreeBase, the base type that cvr also takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.NodeRecord** duo(NativeInterop.NodeTreeBase* p0);

    /// <summary>
    /// The NarrowString counterpart of FindSequence: an sbyte pointer where FindSequence takes a
    /// char pointer, two ulong values, and a ulong result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong FindCStringAt(NativeInterop.NarrowString* p0, sbyte* p1, ulong p2, ulong p3);

    /// <summary>
    /// Returns the np pointer that DeleteMesh takes as its first argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.np* GetMeshIterator(NativeInterop.MeshPointerPair* p0);

    /// <summary>
    /// Same signature as GrowNarrowString.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bool bkw(NativeInterop.NarrowString* p0, ulong p1, bool p2);

    /// <summary>
    /// Takes and returns an AttributeListIterator, the type that cwv takes last.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.AttributeListIterator* cwu(NativeInterop.AttributeListIterator* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cwv(NativeInterop.AttributeListBase* p0, NativeInterop.PointAttribute* p1, NativeInterop.AttributeListIterator* p2);

    /// <summary>
    /// Takes and returns TreeNode**, the type that cus, cut and dum return.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.TreeNode** cxg(NativeInterop.TreeNode** p0);

    /// <summary>
    /// Takes a pe pointer with a TreeNode**; cxn takes a pe pointer with a pp pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cxh(NativeInterop.pe* p0, NativeInterop.TreeNode** p1);

    /// <summary>
    /// Takes and returns NodeRecord**, the type that cvn, cvo and duo return.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.NodeRecord** cxk(NativeInterop.NodeRecord** p0);

    /// <summary>
    /// Takes a pj pointer with a NodeRecord**; cxp takes a pj pointer with a pt pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cxl(NativeInterop.pj* p0, NativeInterop.NodeRecord** p1);

    /// <summary>
    /// Takes and returns the pp type that cwi returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.pp* cxm(NativeInterop.pp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cxn(NativeInterop.pe* p0, NativeInterop.pp* p1);

    /// <summary>
    /// Takes and returns the pt type that cwo returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.pt* cxo(NativeInterop.pt* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void cxp(NativeInterop.pj* p0, NativeInterop.pt* p1);

    /// <summary>
    /// Takes a NarrowString and a ulong and returns an sbyte pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetCharAt(NativeInterop.NarrowString* p0, ulong p1);

    /// <summary>
    /// Declared with the shape of the C library's wmemcmp, which takes two wide-character pointers
    /// and a count and returns a negative, zero or positive int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int wmemcmp(char* p0, char* p1, ulong p2);

    /// <summary>
    /// Like AppendChars, but the source is a second WideString instead of a char pointer, followed
    /// by two ulong values.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.WideString* AppendString(NativeInterop.WideString* p0, NativeInterop.WideString* p1, ulong p2, ulong p3);

    /// <summary>
    /// Returns the WideStringAllocator type that MoveStringsUninitialized takes last.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.WideStringAllocator* GetNodeAllocatorRef(NativeInterop.WideStringVectorPair* p0);

    /// <summary>
    /// Has the same three-pointers-plus-allocator shape as MoveBytesUninitialized, for WideString.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.WideString* MoveStringsUninitialized(NativeInterop.WideString* p0, NativeInterop.WideString* p1, NativeInterop.WideString* p2, NativeInterop.WideStringAllocator* p3);

    /// <summary>
    /// Same signature as GetCStringLength and NarrowLength.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong bme(sbyte* p0);

    /// <summary>
    /// The two cah overloads differ by source: here an sbyte pointer with one ulong, and below a
    /// NarrowString with two ulong values.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.NarrowString* cah(NativeInterop.NarrowString* p0, sbyte* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.NarrowString* cah(NativeInterop.NarrowString* p0, NativeInterop.NarrowString* p1, ulong p2, ulong p3);

    /// <summary>
    /// Same signature as the first cah overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.NarrowString* bkm(NativeInterop.NarrowString* p0, sbyte* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.UIntAllocator* GetUIntSequenceAllocator(NativeInterop.UIntSequenceBase* p0);

    /// <summary>
    /// Takes the UIntAllocator that GetUIntSequenceAllocator returns, plus a ulong, and returns a
    /// uint pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint* AllocateUIntSequence(NativeInterop.UIntAllocator* p0, ulong p1);

    /// <summary>
    /// Returns the ByteAllocator type that MoveBytesUninitialized and ConstructNarrowPointer take.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.ByteAllocator* GetNarrowAllocator(NativeInterop.NarrowStringBase* p0);

    /// <summary>
    /// Takes and returns sbyte**, the type that ConstructNarrowPointer takes twice.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte** AddressOfNarrowPointer(sbyte** p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructNarrowPointer(NativeInterop.ByteAllocator* p0, sbyte** p1, sbyte** p2);

    /// <summary>
    /// Same signature as GetCStringLength and bme.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong NarrowLength(sbyte* p0);

    /// <summary>
    /// Takes a NarrowString, a ulong, an sbyte pointer and a ulong and returns a NarrowString
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.NarrowString* AppendNarrowSpan(NativeInterop.NarrowString* p0, ulong p1, sbyte* p2, ulong p3);

    /// <summary>
    /// npos: the largest size, meaning "to the end".
    /// </summary>
    internal const ulong Npos = ulong.MaxValue;

    /// <summary>
    /// The narrow string's size limit.
    /// </summary>
    internal const ulong zw = long.MaxValue;

    /// <summary>
    /// Takes two WideString pointers and returns a third of the same type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.WideString* ConstructWideString(NativeInterop.WideString* p0, NativeInterop.WideString* p1);
}
