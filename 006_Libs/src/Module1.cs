/*
 * Declares native functions as static extern methods of one partial class: C runtime calls, the
 * Windows pointer-encoding pair, the meshoptimizer and libwebp libraries, and other native
 * bindings. Static fields sit beside them at fixed addresses. encode_webp is the one method with a
 * managed body. It loads an image with System.Drawing, locks its pixels as 32-bit BGRA rows, and
 * hands them to WebPEncodeBGRA. It then copies the native result into a managed array, releases it
 * with WebPFree and writes the bytes to disk. Native memory goes back through the release call of
 * the library that allocated it, such as WebPFree for encoder output or free for malloc.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static at one address for the life of the application
    /// domain. A pointer taken to it stays valid because the garbage collector never moves it. The
    /// same holds for every field below that carries the attribute.
    /// </summary>
    [FixedAddressValueType]
    internal static int ExitCode;

    /// <summary>
    /// InitProgress, FinishProgress, WorkProgress and ReportProgress all share the value type
    /// d.Progress. Each is a separate pinned static, so a pointer to one never aliases another.
    /// </summary>
    [FixedAddressValueType]
    internal static d.Progress InitProgress;

    [FixedAddressValueType]
    internal static d.Progress FinishProgress;

    [FixedAddressValueType]
    internal static int RetryCount;

    [FixedAddressValueType]
    internal static bool IsInitialized;

    [FixedAddressValueType]
    internal static d.Progress WorkProgress;

    [FixedAddressValueType]
    internal static d.Progress ReportProgress;

    /// <summary>
    /// DecodePointer reverses EncodePointer, and only within the same process, because the encoding
    /// depends on a per-process value. The ReliabilityContract lets it be called inside constrained
    /// execution regions, where it promises success without corrupting state.
    /// </summary>
    [DllImport("KERNEL32.dll")]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// The value EncodePointer returns is not a usable address. It has to pass through
    /// DecodePointer before anything dereferences it. SuppressUnmanagedCodeSecurity skips the
    /// runtime's permission stack walk on each call.
    /// </summary>
    [DllImport("KERNEL32.dll")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// This is a pointer to a sequence of parameterless function pointers. Calling through an entry
    /// needs the stored pointer and the entry it points at to be valid.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    [FixedAddressValueType]
    internal static unsafe void* ContextPointer;

    [FixedAddressValueType]
    internal static int ContextState;

    /// <summary>
    /// This is an unsigned 64-bit count kept at a fixed address, like the two function-pointer
    /// fields around it.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// The declaration has no DllImport, so it names no library. The Unmanaged flag marks the body
    /// as native, and PreserveSig keeps the signature exactly as declared. Every extern below that
    /// lacks DllImport follows this same pattern.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.FixedRecord24F* dbi(NativeInterop.FixedRecord24F* p0, NativeInterop.FixedRecord24M* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dbj(mapbox.detail.be.bf* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mapbox.detail.be.bf* dbk(mapbox.detail.be.bf* p0);

    /// <summary>
    /// MarshalAs U1 reads the native result as one byte, zero meaning false and any other value
    /// true, instead of the default four-byte Windows BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool dbl(mapbox.detail.e.__l2.bp* p0, mapbox.detail.be.Node* p1, mapbox.detail.be.Node* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe mapbox.detail.be.Node* dbm(mapbox.detail.be.Node* p0, int p1, double p2, double p3);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    /// <summary>
    /// memmove copies p2 bytes from p1 to p0 and returns p0. The result is correct even when the
    /// two ranges overlap, for example when shifting bytes 0..9 of a buffer to 2..11. memcpy gives
    /// no such guarantee.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="memmove", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    /// <summary>
    /// fabs returns the magnitude with the sign cleared: -3.5 gives 3.5 and -0.0 gives 0.0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="fabs", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double fabs(double p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dbn", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void dbn();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);

    /// <summary>
    /// _invalid_parameter_noinfo_noreturn runs the C runtime's invalid-parameter handler and does
    /// not come back to the caller. The _invalid_parameter_noinfo variant may return once the
    /// handler has run.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="_invalid_parameter_noinfo_noreturn", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void delete(void* p0);

    /// <summary>
    /// _CxxThrowException raises a native C++ exception from the object at p0, described by p1.
    /// Control does not return normally, so later statements on that path never run.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="_CxxThrowException", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="__CxxUnregisterExceptionObject", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="__CxxQueryExceptionSize", SetLastError=true)]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="__CxxDetectRethrow", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="__CxxRegisterExceptionObject", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="__CxxExceptionFilter", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dbo", SetLastError=true)]
    internal static extern unsafe void dbo(sbyte* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe int dbp(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CAtlComModule* dbq(ATL.CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dbr(ATL.CAtlComModule* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void dbs(ATL.CAtlComModule* p0);

    /// <summary>
    /// The standard WideCharToMultiByte parameters are code page, flags, UTF-16 source, source
    /// length, destination, destination size in bytes, default character, and used-default flag. A
    /// source length of -1 means the source is zero-terminated, and the terminator counts. A
    /// destination size of 0 asks only for the needed size. Converting "abc" to UTF-8 with -1
    /// returns 4. A return of 0 means failure.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="WideCharToMultiByte", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    /// <summary>
    /// free releases memory obtained from malloc, and a null pointer is ignored. Freeing the same
    /// block twice, or freeing memory another allocator handed out, is not allowed.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="free", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void* dbt(ulong p0);

    /// <summary>
    /// _errno returns the address of the calling thread's errno. Functions such as fopen and strtof
    /// report failures there, separately from the Win32 last error that SetLastError captures after
    /// each import.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="_errno", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* _errno();

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="_invalid_parameter_noinfo", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// __std_exception_copy fills p1 from p0. A structure filled this way is later released through
    /// __std_exception_destroy.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="__std_exception_copy", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dbu", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void dbu(sbyte* p0);

    /// <summary>
    /// memcpy copies p2 bytes from p1 to p0 and returns p0. The ranges must not overlap; use
    /// memmove when they might.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="memcpy", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* memcpy(void* p0, void* p1, ulong p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dbv(void* p0, ulong p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void dbv(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="__std_exception_destroy", SetLastError=true)]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    /// <summary>
    /// meshopt_simplify writes at most p2 indices into p0 and returns how many it wrote. p5 is the
    /// byte stride between positions, 12 for packed xyz floats. p6 is the index count to aim for
    /// and p7 the largest allowed error relative to the mesh extent. p9 receives the error actually
    /// reached. With p2 = 3000 and p6 = 1500, the result can stay above 1500 when p7 stops further
    /// collapses.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong meshopt_simplify(uint* p0, uint* p1, ulong p2, float* p3, ulong p4, ulong p5, ulong p6, float p7, uint p8, float* p9);

    /// <summary>
    /// meshopt_decodeIndexSequence writes p1 indices of p2 bytes each (2 or 4) into p0 from the p4
    /// encoded bytes at p3. It returns 0 on success and a negative value when the data is malformed
    /// or does not match the sizes.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int meshopt_decodeIndexSequence(void* p0, ulong p1, ulong p2, byte* p3, ulong p4);

    /// <summary>
    /// meshopt_decodeIndexBuffer has the same shape as the sequence decoder, but its input must
    /// come from meshopt_encodeIndexBuffer and p1 must be a multiple of 3.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int meshopt_decodeIndexBuffer(void* p0, ulong p1, ulong p2, byte* p3, ulong p4);

    /// <summary>
    /// meshopt_encodeIndexSequence encodes p3 indices into p0, which has room for p1 bytes. It
    /// returns the byte count written, or 0 when p1 is too small. Size p0 with
    /// meshopt_encodeIndexSequenceBound.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong meshopt_encodeIndexSequence(byte* p0, ulong p1, uint* p2, ulong p3);

    /// <summary>
    /// meshopt_encodeIndexBuffer treats the indices as a triangle list, so p3 must be a multiple of
    /// 3. It returns the encoded size, or 0 when the buffer from meshopt_encodeIndexBufferBound is
    /// too small.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong meshopt_encodeIndexBuffer(byte* p0, ulong p1, uint* p2, ulong p3);

    /// <summary>
    /// These statistics come back as a struct by value. meshopt_VertexFetchStatistics must
    /// therefore match the native layout field for field, or the returned values are misread.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe meshopt_VertexFetchStatistics meshopt_analyzeVertexFetch(uint* p0, ulong p1, ulong p2, ulong p3);

    /// <summary>
    /// meshopt_analyzeOverdraw rasterizes the p1 indices against p3 positions spaced p4 bytes apart
    /// and returns pixel counts. It reads the mesh and changes nothing.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe meshopt_OverdrawStatistics meshopt_analyzeOverdraw(uint* p0, ulong p1, float* p2, ulong p3, ulong p4);

    /// <summary>
    /// For meshopt_analyzeVertexCache, p3 is the simulated cache size and p4 and p5 further
    /// hardware parameters. The indices are only read.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe meshopt_VertexCacheStatistics meshopt_analyzeVertexCache(uint* p0, ulong p1, ulong p2, uint p3, uint p4, uint p5);

    /// <summary>
    /// meshopt_optimizeVertexFetchRemap fills p0 with a remap table of p3 entries that orders
    /// vertices by first use in the indices. It returns the number of vertices the indices
    /// reference. That table feeds meshopt_remapIndexBuffer and meshopt_remapVertexBuffer.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong meshopt_optimizeVertexFetchRemap(uint* p0, uint* p1, ulong p2, ulong p3);

    /// <summary>
    /// meshopt_optimizeOverdraw expects indices that have already passed through
    /// meshopt_optimizeVertexCache. p6 bounds the cache loss it accepts: 1.05 lets cache efficiency
    /// get up to 5% worse in exchange for less overdraw.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void meshopt_optimizeOverdraw(uint* p0, uint* p1, ulong p2, float* p3, ulong p4, ulong p5, float p6);

    /// <summary>
    /// meshopt_optimizeVertexCache writes the same triangles into p0 in a new order. p3 must cover
    /// every vertex the indices reference.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void meshopt_optimizeVertexCache(uint* p0, uint* p1, ulong p2, ulong p3);

    /// <summary>
    /// meshopt_remapIndexBuffer writes remap[index] into p0 for each of the p2 indices, so the
    /// remap table has to cover every vertex index used.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void meshopt_remapIndexBuffer(uint* p0, uint* p1, ulong p2, uint* p3);

    /// <summary>
    /// meshopt_generateVertexRemapMulti builds a remap in which vertices that are equal in all p5
    /// streams share one new index, and it returns the unique count. With 4 vertices where 0 and 2
    /// match in every stream, it returns 3 and maps both to the same slot.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong meshopt_generateVertexRemapMulti(uint* p0, uint* p1, ulong p2, ulong p3, meshopt_Stream* p4, ulong p5);

    /// <summary>
    /// meshopt_decodeVertexBuffer writes p1 vertices of p2 bytes each into p0. It returns 0 on
    /// success and a negative value for damaged or mismatched input.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int meshopt_decodeVertexBuffer(void* p0, ulong p1, ulong p2, byte* p3, ulong p4);

    /// <summary>
    /// For meshopt_encodeVertexBuffer, the vertex size p4 must be a multiple of 4 and at most 256.
    /// It returns bytes written, or 0 if the p1-byte buffer is too small.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong meshopt_encodeVertexBuffer(byte* p0, ulong p1, void* p2, ulong p3, ulong p4);

    /// <summary>
    /// meshopt_encodeVertexBufferBound gives the worst-case encoded size for p0 vertices of p1
    /// bytes, enough for meshopt_encodeVertexBuffer to succeed.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern ulong meshopt_encodeVertexBufferBound(ulong p0, ulong p1);

    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern ulong meshopt_encodeIndexSequenceBound(ulong p0, ulong p1);

    /// <summary>
    /// p0 is the index count and p1 the vertex count. The result sizes the buffer handed to
    /// meshopt_encodeIndexBuffer.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern ulong meshopt_encodeIndexBufferBound(ulong p0, ulong p1);

    /// <summary>
    /// meshopt_encodeIndexVersion sets the format version used by later index encodes across the
    /// whole process, so call it before the encodes it should affect. Decoders read the version
    /// from the encoded data.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void meshopt_encodeIndexVersion(int p0);

    /// <summary>
    /// meshopt_remapVertexBuffer moves each of the p2 vertices of p3 bytes to slot remap[i] in p0.
    /// p0 must hold as many vertices as the unique count returned when the table was built.
    /// </summary>
    [DllImport("meshoptimizer", CallingConvention=CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void meshopt_remapVertexBuffer(void* p0, void* p1, ulong p2, ulong p3, uint* p4);

    /// <summary>
    /// strlen counts the bytes before the terminating zero: "abc" gives 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="strlen", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong strlen(sbyte* p0);

    /// <summary>
    /// Returns a status code; quality is the value passed to the WebP encoder. inputFilePath and
    /// outputFilePath are the UTF-16 paths of the input image (PNG, JPEG, BMP) and of the WebP file
    /// to write. 0 is success, 1 a missing input, 2 an unreadable one, 3 a failed encode.
    /// </summary>
    internal static unsafe int encode_webp(sbyte* inputFilePath, sbyte* outputFilePath, float quality)
    {
        // The byte pointer is read as UTF-16, so the string runs to the first two-byte zero. The
        // caller's buffer has to end with one.
        var input = new string((char*)inputFilePath);
        // File.Exists also returns false for an empty or malformed path and when access is denied,
        // so all of these return 1 without throwing.
        if (!File.Exists(input)) return 1;
        Bitmap image;
        try
        {
            // GDI+ reports an unreadable or unsupported image as ArgumentException, which maps to
            // 2. No other exception type is caught here, so any other failure reaches the caller.
            image = new Bitmap(input);
        }
        catch (ArgumentException)
        {
            return 2;
        }
        // The using block disposes the bitmap on every exit below, including the return of 3 and
        // any exception from the encoder or the file write.
        using (image)
        {
            // Format32bppArgb converts any source pixel format to 4 bytes per pixel, stored in
            // memory as B, G, R, A, which is the order WebPEncodeBGRA reads. A 100x50 image gives
            // a stride of 400 bytes and 20000 bytes in all.
            var pixels = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // This is filled in only by the encoder with the address of a buffer that libwebp
            // allocated.
            byte* webp;
            // The stride is passed so the encoder steps by the bitmap's real row width rather than
            // assuming width*4. The result is the encoded length in bytes, and 0 means failure.
            var size = WebPEncodeBGRA((byte*)pixels.Scan0, image.Width, image.Height, pixels.Stride, quality, &webp);
            // The encoder has finished reading the pixels when it returns, so the lock is released
            // before any early return.
            image.UnlockBits(pixels);
            // On failure the encoder hands back no buffer, so nothing needs freeing. The using
            // block still disposes the bitmap.
            if (size == 0) return 3;
            // The native length becomes the array size; a result of 12345 gives a 12345-byte
            // array.
            var bytes = new byte[(int)size];
            // The copy must come before WebPFree, because the native buffer is invalid afterwards.
            Marshal.Copy((IntPtr)webp, bytes, 0, bytes.Length);
            // WebPFree gives the buffer back to libwebp, which allocated it; the C runtime free is
            // not the matching release here.
            WebPFree(webp);
            // The output path is read the same way as the input. WriteAllBytes creates or
            // overwrites the file. I/O errors such as a missing directory are not caught and
            // surface as exceptions, not as status codes.
            File.WriteAllBytes(new string((char*)outputFilePath), bytes);
            // 0 is returned only after the whole file has been written.
            return 0;
        }
    }

    /// <summary>
    /// quality_factor runs from 0 to 100, and higher values give better quality and larger output.
    /// On success *output points at memory that only WebPFree may release.
    /// </summary>
    [DllImport("webp", CallingConvention=CallingConvention.Cdecl)]
    private static extern unsafe ulong WebPEncodeBGRA(byte* bgra, int width, int height, int stride, float quality_factor, byte** output);

    [DllImport("webp", CallingConvention=CallingConvention.Cdecl)]
    private static extern unsafe void WebPFree(void* ptr);

    /// <summary>
    /// MarshalAs U1 on p2 passes the bool as one byte, 0 or 1, rather than as a four-byte value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dbw", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe NativeInterop.dg* dbw(NativeInterop.dg* p0, NativeInterop.dh* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dbx", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dbx(NativeInterop.dh* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dbx", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dbx(NativeInterop.dh* p0, sbyte* p1, sbyte* p2);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dby", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* dby(NativeInterop.dh* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dbz", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dbz(NativeInterop.dh* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dca", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* dca(NativeInterop.dh* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcb", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* dcb(NativeInterop.dh* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcc", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* dcc(NativeInterop.dh* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcd", SetLastError=true)]
    internal static extern unsafe NativeInterop.di* dcd(NativeInterop.di* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dce", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe NativeInterop.dh* dce(NativeInterop.dh* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcf", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.dh* dcf(NativeInterop.di* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcg", SetLastError=true)]
    internal static extern unsafe void dcg(NativeInterop.di* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dch", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int dch(NativeInterop.dh* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dci", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool dci(NativeInterop.dg* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcj", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool dcj(NativeInterop.db* p0, short p1, sbyte p2);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dck", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int dck(NativeInterop.dh* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcl", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ulong dcl(NativeInterop.locale.facet** p0, NativeInterop.locale* p1);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcm", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void dcm(int p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcn", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ulong dcn(NativeInterop.locale.id* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dco", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.locale._Locimp* dco();

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcp", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void dcp(int p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcq", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long dcq(NativeInterop.ios_base* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcq", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long dcq(NativeInterop.ios_base* p0, long p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcr", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.locale* dcr(NativeInterop.ios_base* p0, NativeInterop.locale* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcs", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dcs(NativeInterop.dh* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dct", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* dct(NativeInterop.dh* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcu", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* dcu(NativeInterop.dh* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcv", SetLastError=true)]
    internal static extern unsafe void dcv(NativeInterop.dg* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcw", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void dcw(NativeInterop.di* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe toktxApp* dcx(toktxApp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.dd* ts2ws(NativeInterop.dd* p0, NativeInterop.NarrowString* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcy", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool dcy(NativeInterop.ios_base* p0);

    /// <summary>
    /// wcslen counts UTF-16 units before the terminator, so a character outside the basic plane
    /// counts as 2.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="wcslen", SetLastError=true)]
    internal static extern unsafe ulong wcslen(char* p0);

    /// <summary>
    /// wcscpy copies p1 into p0, including the terminator, and returns p0. p0 must hold
    /// wcslen(p1)+1 chars: copying "abc" needs 4 chars, which is 8 bytes.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="wcscpy", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe char* wcscpy(char* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dcz", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool dcz(NativeInterop.ios_base* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dda", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dda(NativeInterop.ios_base* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ddc", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int ddc(NativeInterop.dh* p0, sbyte p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ddd", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.df* ddd(NativeInterop.df* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dde", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long dde(NativeInterop.dh* p0, sbyte* p1, long p2);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ddf", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte ddf(NativeInterop.di* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ddg", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ddg(NativeInterop.df* p0);

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ddh", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe NativeInterop.df* ddh(NativeInterop.di* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.NarrowString* ts2s(NativeInterop.NarrowString* p0, NativeInterop.dd* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint thread_hardware_concurrency();

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ddi", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ddi();

    /// <summary>
    /// strtof parses a float from p0 and stores the address of the first unused byte in *p1.
    /// Parsing "1.5x" gives 1.5 with *p1 at 'x'. When nothing parses, it returns 0 and *p1 equals
    /// p0. Out-of-range input sets errno to ERANGE.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="strtof", SetLastError=true)]
    internal static extern unsafe float strtof(sbyte* p0, sbyte** p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ddj(ktxApp* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ktxApp* ddk(ktxApp* p0, NativeInterop.NarrowString* p1, NativeInterop.NarrowString* p2, ktxApp.commandOptions* p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe int ddm(ktxApp* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ddn(ktxApp* p0);

    /// <summary>
    /// exit runs the registered atexit handlers and flushes C streams, then ends the process with
    /// code p0. It does not return.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="exit", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ddo", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.de* ddo(NativeInterop.de* p0, NativeInterop.dh* p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ddb", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NativeInterop.df* ddb(NativeInterop.df* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ddp(basisu.Resampler* p0);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ddq", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ddq(NativeInterop.de* p0);

    /// <summary>
    /// malloc returns p0 uninitialized bytes, or null when allocation fails. Release the block with
    /// free.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="malloc", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* malloc(ulong p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float* ddr(basisu.Resampler* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool dds(basisu.Resampler* p0, float* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe basisu.Resampler* ddt(basisu.Resampler* p0, int p1, int p2, int p3, int p4, basisu.Resampler.Boundary_Op p5, float p6, float p7, sbyte* p8, basisu.Resampler.Contrib_List* p9, basisu.Resampler.Contrib_List* p10, float p11, float p12, float p13, float p14);

    /// <summary>
    /// roundf rounds halfway cases away from zero: 2.5 gives 3, -2.5 gives -3, and 2.4 gives 2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="roundf", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float roundf(float p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _khr_df_primaries_e findMapping(_Primaries* p0, float p1);

    /// <summary>
    /// lodepng_get_raw_size returns the byte size of a p0 by p1 image in colour mode p2. 100x50 in
    /// 8-bit RGBA gives 20000.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong lodepng_get_raw_size(uint p0, uint p1, LodePNGColorMode* p2);

    /// <summary>
    /// lodepng_decode returns 0 on success or an error code for lodepng_error_text. On success *p0
    /// points at a decoded buffer that lodepng allocated, and p1 and p2 receive width and height.
    /// p3 holds the colour settings that shape that buffer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe uint lodepng_decode(byte** p0, uint* p1, uint* p2, LodePNGState* p3, byte* p4, ulong p5);

    /// <summary>
    /// lodepng_chunk_find_const walks chunks from p0 up to the end pointer p1, looking for the
    /// four-letter type in p2. It returns null when no chunk matches.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* lodepng_chunk_find_const(byte* p0, byte* p1, sbyte* p2);

    /// <summary>
    /// The text returned is static, so the caller neither frees nor modifies it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* lodepng_error_text(uint p0);

    /// <summary>
    /// lodepng_inspect reads only the PNG header to fill the width and height at p0 and p1. It
    /// gives the image size without the cost of decoding pixels.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe uint lodepng_inspect(uint* p0, uint* p1, LodePNGState* p2, byte* p3, ulong p4);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ddu(lodepng.State* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe lodepng.State* ddv(lodepng.State* p0);

    /// <summary>
    /// When fread returns fewer items than asked, ferror and feof tell a read error apart from
    /// reaching the end of the file.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ferror", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ferror(_iobuf* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="feof", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int feof(_iobuf* p0);

    /// <summary>
    /// ftell returns the position as a 32-bit value, or -1 on failure, so positions beyond 2 GB
    /// cannot be reported through this signature.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ftell", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ftell(_iobuf* p0);

    /// <summary>
    /// memcmp compares p2 bytes as unsigned values and returns negative, zero or positive at the
    /// first difference. A length of 0 compares equal.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="memcmp", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int memcmp(void* p0, void* p1, ulong p2);

    /// <summary>
    /// fread returns the number of complete items. With p1 = 4, p2 = 10 and 30 bytes left, it
    /// returns 7, and the 2 trailing bytes do not count as an item.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="fread", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

    /// <summary>
    /// strerror's text belongs to the C runtime and can be overwritten by a later call, so copy it
    /// before calling again.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="strerror", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* strerror(int p0);

    /// <summary>
    /// For fseek, p2 selects the origin: 0 is the start, 1 the current position and 2 the end. It
    /// returns 0 on success, clears the end-of-file flag and discards pushed-back characters. The
    /// offset is limited to 32 bits.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="fseek", SetLastError=true)]
    internal static extern unsafe int fseek(_iobuf* p0, int p1, int p2);

    /// <summary>
    /// powf(2, 10) gives 1024. A zero exponent gives 1 for any base, including 0 and NaN.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="powf", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern float powf(float p0, float p1);

    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ddb", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe NativeInterop.df* ddb(NativeInterop.df* p0, ulong p1);

    /// <summary>
    /// fclose flushes and closes the stream and returns 0, or -1 on failure. The pointer is invalid
    /// afterwards either way.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="fclose", SetLastError=true)]
    internal static extern unsafe int fclose(_iobuf* p0);

    /// <summary>
    /// strcmp compares bytes as unsigned values up to the first difference or terminator: "abc"
    /// against "abd" is negative.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="strcmp", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int strcmp(sbyte* p0, sbyte* p1);

    /// <summary>
    /// ungetc pushes one byte back so the next getc returns it. Pushing -1 fails and leaves the
    /// stream unchanged, and only one pushback is guaranteed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ungetc", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ungetc(int p0, _iobuf* p1);

    /// <summary>
    /// fgets reads at most p1-1 bytes, stops after a newline and adds a terminating zero. With p1 =
    /// 5 and input "abcdefg\n" it yields "abcd". It returns null on error or at end of file with
    /// nothing read.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="fgets", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

    /// <summary>
    /// getc returns the next byte as 0 to 255, or -1 at end of file or on error. The int return is
    /// what lets -1 be told apart from byte 255.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="getc", SetLastError=true)]
    internal static extern unsafe int getc(_iobuf* p0);

    /// <summary>
    /// rewind moves to the start and clears both the error and end-of-file flags; fseek to offset 0
    /// clears only the latter.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="rewind", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void rewind(_iobuf* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ddw(jpgd.jpeg_decoder_file_stream* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe jpgd.jpeg_decoder_file_stream* ddx(jpgd.jpeg_decoder_file_stream* p0);

    /// <summary>
    /// _wfopen takes a UTF-16 path and mode and returns null with errno set on failure. Without "b"
    /// in the mode, reads translate CR LF to LF, which corrupts binary data.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="_wfopen", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _iobuf* _wfopen(char* p0, char* p1);

    /// <summary>
    /// memchr returns the first of the p2 bytes equal to p1 taken as an unsigned char, or null when
    /// none matches.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="memchr", SetLastError=true)]
    internal static extern unsafe void* memchr(void* p0, int p1, ulong p2);

    /// <summary>
    /// fopen takes a narrow path interpreted in the process code page, so names outside that code
    /// page need _wfopen.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="fopen", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dda", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int dda(NativeInterop.ios_base* p0, int p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="ddy", SetLastError=true)]
    internal static extern unsafe void ddy(NativeInterop.ios_base* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="dea", SetLastError=true)]
    internal static extern unsafe int dea(NativeInterop.dh* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe int deb(draco.Mesh* p0, void* p1, int p2, draco.GeometryAttribute.Type p3, sbyte p4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void dec(draco.Options* p0, NativeInterop.NarrowString* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe draco.EncoderBuffer* ded(draco.EncoderBuffer* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void dee(draco.Encoder* p0, int p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe void def(draco.Encoder* p0, draco.GeometryAttribute.Type p1, int p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe draco.Encoder* deg(draco.Encoder* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern unsafe draco.Mesh* deh(draco.Mesh* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// _cexit runs atexit handlers and flushes streams like exit does, but returns to the caller
    /// instead of ending the process.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="_cexit", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _cexit();

    /// <summary>
    /// Sleep pauses the calling thread for p0 milliseconds; 0 gives up the rest of its time slice.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="Sleep", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// abort ends the process at once without running atexit handlers.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="abort", SetLastError=true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    /// <summary>
    /// __security_init_cookie sets the global value that stack-overrun checks compare against, so
    /// it has to run before any function that uses those checks.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="__FrameUnwindFilter", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// _Init_thread_notify wakes threads blocked here, and p0 bounds the wait in milliseconds.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool _Init_thread_wait(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();

    /// <summary>
    /// terminate ends the process and does not return to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("msvcrt.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="terminate", SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();
}
