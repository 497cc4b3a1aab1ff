// The native module's value types: opaque, as the pieces of Module1 use them.
using System.Runtime.InteropServices;

namespace ATL
{
    /// <summary>
    /// Has no fields, so C# gives it a size of one byte; it carries no data of its own, and no
    /// native layout behind the name is visible here.
    /// </summary>
    internal struct CAtlComModule
    {
    }
}
/// <summary>
/// Only scopes the two nested types; nesting adds no fields, so an Image value holds neither of
/// them and is itself one empty byte.
/// </summary>
internal struct Image
{
    /// <summary>
    /// Reached as Image.different_format; it is a separate type from Image.invalid_file, so the two
    /// never convert into each other.
    /// </summary>
    internal struct different_format
    {
    }
    internal struct invalid_file
    {
    }
}
/// <summary>
/// Empty despite the name: no pointer fields are declared, so nothing can be read out of an
/// IntPointerPair value.
/// </summary>
internal struct IntPointerPair
{
}
/// <summary>
/// LodePNGColorMode, LodePNGState and lodepng.State are three distinct types, so a value of one
/// cannot stand in for another without a pointer cast.
/// </summary>
internal struct LodePNGColorMode
{
}
internal struct LodePNGState
{
}
namespace NativeInterop
{
    /// <summary>
    /// AllocTag and the other fieldless structs in NativeInterop are one byte each in managed code,
    /// so sizeof on them says nothing about the native objects they name; only the FixedRecord
    /// types below fix a size.
    /// </summary>
    internal struct AllocTag
    {
    }
    internal struct AttributeDataPair
    {
    }
    internal struct AttributeList
    {
    }
    internal struct AttributeListBase
    {
    }
    internal struct AttributeListIterator
    {
    }
    internal struct AttributeSlotBase
    {
    }
    internal struct AttributeTransformData
    {
    }
    internal struct ByteAllocator
    {
    }
    internal struct ByteAllocatorBase
    {
    }
    internal struct ByteBaseAlloc
    {
    }
    internal struct ByteConstIterator
    {
    }
    internal struct ByteIterator
    {
    }
    internal struct ByteVectorBase
    {
    }
    internal struct ByteVectorProxy
    {
    }
    /// <summary>
    /// Element, ElementProxy and the allocator types around it are unrelated as far as C# knows;
    /// none wraps another, and structs cannot inherit.
    /// </summary>
    internal struct Element
    {
    }
    internal struct ElementAllocator
    {
    }
    internal struct ElementAllocatorBase
    {
    }
    internal struct ElementProxy
    {
    }
    internal struct ElementVectorBase
    {
    }
    internal struct FileStreamBuffer
    {
    }
    /// <summary>
    /// Size = 24 makes the struct occupy 24 bytes though it declares no fields, so a
    /// FixedRecord24A* steps 24 bytes per element and each array slot or stackalloc entry reserves
    /// 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24A
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24B
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24C
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24D
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24E
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24F
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24H
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24I
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24K
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24L
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24M
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24N
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24O
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct FixedRecord24P
    {
    }
    /// <summary>
    /// Eight bytes instead of 24: with no fields, the Size value alone sets how much room a
    /// FixedRecord8A takes in memory and when marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FixedRecord8A
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FixedRecord8B
    {
    }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct FixedRecord8C
    {
    }
    internal struct IndexValue
    {
    }
    /// <summary>
    /// _Sentry_base and sentry are nested only for naming, as InputStream._Sentry_base and
    /// InputStream.sentry; an InputStream value contains neither.
    /// </summary>
    internal struct InputStream
    {
        internal struct _Sentry_base
        {
        }
        internal struct sentry
        {
        }
    }
    internal struct IntAllocator
    {
    }
    internal struct MeshPointerPair
    {
    }
    internal struct NarrowString
    {
    }
    internal struct NarrowStringBase
    {
    }
    internal struct NarrowStringPair
    {
    }
    internal struct NarrowStringValue
    {
    }
    internal struct NarrowStringView
    {
    }
    internal struct NarrowValueBase
    {
    }
    internal struct NodeAllocator
    {
    }
    internal struct NodeAllocatorImpl
    {
    }
    internal struct NodeIterator
    {
    }
    internal struct NodeRecord
    {
    }
    internal struct NodeTree
    {
    }
    internal struct NodeTreeBase
    {
    }
    internal struct NodeVectorBase
    {
    }
    internal struct NodeVectorPair
    {
    }
    internal struct NodeVectorValue
    {
    }
    internal struct NonTrivialTag
    {
    }
    internal struct OptionAllocator
    {
    }
    internal struct OptionAllocatorImpl
    {
    }
    internal struct OptionConstIterator
    {
    }
    internal struct OptionIterator
    {
    }
    internal struct OptionVectorBase
    {
    }
    internal struct OptionVectorPair
    {
    }
    internal struct OptionVectorValue
    {
    }
    internal struct PointAttribute
    {
    }
    internal struct PointerAllocator
    {
    }
    internal struct PointerAllocatorBase
    {
    }
    internal struct PointerIterator
    {
    }
    internal struct PointerPairBase
    {
    }
    internal struct PointerVectorPair
    {
    }
    internal struct PointerVectorVal
    {
    }
    internal struct ShortAllocator
    {
    }
    internal struct ShortAllocatorBase
    {
    }
    internal struct ShortBaseAlloc
    {
    }
    internal struct ShortVectorBase
    {
    }
    internal struct ShortVectorProxy
    {
    }
    internal struct StreamAllocator
    {
    }
    internal struct StreamAllocatorBase
    {
    }
    internal struct StreamBaseAlloc
    {
    }
    internal struct StreamVectorBase
    {
    }
    internal struct StreamVectorProxy
    {
    }
    internal struct SwapTag
    {
    }
    internal struct TreeBase
    {
    }
    internal struct TreeIterator
    {
    }
    internal struct TreeIteratorValue
    {
    }
    internal struct TreeNode
    {
    }
    internal struct UIntAllocator
    {
    }
    internal struct UIntAllocatorBase
    {
    }
    internal struct UIntBaseAlloc
    {
    }
    internal struct UIntSequenceBase
    {
    }
    internal struct UIntVectorBase
    {
    }
    internal struct UIntVectorProxy
    {
    }
    internal struct UShortAllocator
    {
    }
    internal struct UShortAllocatorBase
    {
    }
    internal struct UShortBaseAlloc
    {
    }
    internal struct UShortVectorBase
    {
    }
    internal struct UShortVectorProxy
    {
    }
    internal struct WideAllocator
    {
    }
    internal struct WideAllocatorBase
    {
    }
    internal struct WideAllocatorImpl
    {
    }
    internal struct WideString
    {
    }
    internal struct WideStringAllocator
    {
    }
    internal struct WideStringAllocatorBase
    {
    }
    internal struct WideStringBase
    {
    }
    internal struct WideStringPair
    {
    }
    internal struct WideStringVal
    {
    }
    /// <summary>
    /// The nested _Bxty is reached as WideStringValue._Bxty; being empty, it holds no character
    /// buffer or pointer in managed code.
    /// </summary>
    internal struct WideStringValue
    {
        internal struct _Bxty
        {
        }
    }
    internal struct WideStringVectorPair
    {
    }
    internal struct _Container_base0
    {
    }
    internal struct _Iterator_base0
    {
    }
    internal struct _Nil
    {
    }
    internal struct _One_then_variadic_args_t
    {
    }
    internal struct _Really_trivial_ptr_iterator_tag
    {
    }
    internal struct _Zero_then_variadic_args_t
    {
    }
    internal struct bad_alloc
    {
    }
    /// <summary>
    /// db and the other short-named structs below declare no fields, so each is one byte in managed
    /// code.
    /// </summary>
    internal struct db
    {
    }
    internal struct dd
    {
    }
    internal struct de
    {
    }
    internal struct df
    {
    }
    internal struct dg
    {
    }
    internal struct dh
    {
    }
    internal struct di
    {
    }
    internal struct dr
    {
    }
    internal struct exception
    {
    }
    internal struct ios_base
    {
    }
    /// <summary>
    /// locale nests _Locimp, facet and id for naming only; a locale value is empty and none of the
    /// three is a member of it.
    /// </summary>
    internal struct locale
    {
        internal struct _Locimp
        {
        }
        internal struct facet
        {
        }
        internal struct id
        {
        }
    }
    internal struct logic_error
    {
    }
    internal struct mp
    {
    }
    internal struct nc
    {
    }
    internal struct nd
    {
    }
    internal struct nf
    {
    }
    internal struct nm
    {
    }
    internal struct nn
    {
    }
    internal struct no
    {
    }
    internal struct np
    {
    }
    internal struct nq
    {
    }
    internal struct ns
    {
    }
    internal struct nt
    {
    }
    internal struct nw
    {
    }
    internal struct nx
    {
    }
    internal struct nz
    {
    }
    internal struct oa
    {
    }
    internal struct ob
    {
    }
    internal struct oc
    {
    }
    internal struct od
    {
    }
    internal struct oe
    {
    }
    internal struct oj
    {
    }
    internal struct ol
    {
    }
    internal struct om
    {
    }
    internal struct oo
    {
    }
    internal struct op
    {
    }
    internal struct oq
    {
    }
    internal struct ou
    {
    }
    /// <summary>
    /// Although named like an exception, out_of_range is a struct and cannot be thrown or caught in
    /// C#; the same holds for exception, logic_error, runtime_error and bad_alloc here.
    /// </summary>
    internal struct out_of_range
    {
    }
    internal struct ox
    {
    }
    internal struct oz
    {
    }
    internal struct pa
    {
    }
    internal struct pc
    {
    }
    internal struct pd
    {
    }
    internal struct pe
    {
    }
    internal struct pf
    {
    }
    internal struct pg
    {
    }
    internal struct ph
    {
    }
    internal struct pi
    {
    }
    internal struct pj
    {
    }
    internal struct pl
    {
    }
    internal struct pm
    {
    }
    internal struct pn
    {
    }
    internal struct po
    {
    }
    internal struct pp
    {
    }
    internal struct pq
    {
    }
    internal struct pr
    {
    }
    internal struct ps
    {
    }
    internal struct pt
    {
    }
    internal struct runtime_error
    {
    }
}
/// <summary>
/// The ImageData structs and the lower-case r8image through rgba16image types below are separate
/// empty types; none converts to another.
/// </summary>
internal struct R16ImageData
{
}
internal struct R8ImageData
{
}
internal struct Rg16ImageData
{
}
internal struct Rg8ImageData
{
}
internal struct Rgb16ImageData
{
}
internal struct Rgb8ImageData
{
}
internal struct Rgba16ImageData
{
}
internal struct Rgba8ImageData
{
}
internal struct UIntPointerPair
{
}
/// <summary>
/// _EXCEPTION_POINTERS, _RTL_CRITICAL_SECTION and _iobuf share names with Windows and C runtime
/// types but hold no fields here, so none of those members can be read through them.
/// </summary>
internal struct _EXCEPTION_POINTERS
{
}
internal struct _Primaries
{
}
internal struct _RTL_CRITICAL_SECTION
{
}
internal struct __std_exception_data
{
}
internal struct _iobuf
{
}
/// <summary>
/// An enum with no members still has int as its underlying type, so it takes four bytes, any int
/// can be cast into it, and 0 is its default.
/// </summary>
internal enum _khr_df_primaries_e
{
}
internal struct _s__ThrowInfo
{
}
namespace argparser
{
    internal struct option
    {
    }
}
namespace basisu
{
    internal struct Resampler
    {
        /// <summary>
        /// Also memberless, so every Boundary_Op value, including the default 0, is an unnamed int.
        /// </summary>
        internal enum Boundary_Op
        {
        }
        internal struct Contrib_List
        {
        }
    }
}
namespace d
{
    internal struct Progress
    {
    }
}
namespace draco
{
    internal struct AttributeCollection
    {
    }
    internal struct DataBuffer
    {
    }
    internal struct Encoder
    {
    }
    internal struct EncoderBuffer
    {
        internal struct BitEncoder
        {
        }
    }
    internal struct GeometryAttribute
    {
        /// <summary>
        /// GeometryAttribute.Type is an empty int-based enum nested for naming; nesting does not
        /// give GeometryAttribute a Type field.
        /// </summary>
        internal enum Type
        {
        }
    }
    internal struct IndexReader
    {
    }
    internal struct Mesh
    {
        internal struct AttributeData
        {
        }
    }
    internal struct Options
    {
    }
    internal struct Status
    {
    }
}
namespace jpgd
{
    internal struct jpeg_decoder_file_stream
    {
    }
}
internal struct ktxApp
{
    internal struct commandOptions
    {
    }
}
namespace lodepng
{
    internal struct State
    {
    }
}
namespace mapbox
{
    namespace detail
    {
        internal struct be
        {
            internal struct Node
            {
            }
            internal struct bf
            {
            }
        }
        internal struct e
        {
            internal struct __l2
            {
                internal struct bp
                {
                }
            }
        }
    }
}
/// <summary>
/// Sequential layout keeps two uints then a float in declared order, 12 bytes for the native side
/// to fill; overdraw is pixels_shaded divided by pixels_covered as meshoptimizer computes it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct meshopt_OverdrawStatistics
{
    public uint pixels_covered;
    public uint pixels_shaded;
    public float overdraw;
}
/// <summary>
/// MeshOptimizerProvider fills one per present stream for meshopt_generateVertexRemapMulti, setting
/// size and stride both to the stream's byte width: 300 position floats over 100 vertices give 3 *
/// 4 = 12; data must stay pinned during the call.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct meshopt_Stream
{
    public void* data;
    public ulong size;
    public ulong stride;
}
/// <summary>
/// Four four-byte fields in order, 16 bytes in all; acmr and atvr are meshoptimizer's
/// transformed-vertex counts per triangle and per vertex.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct meshopt_VertexCacheStatistics
{
    public uint vertices_transformed;
    public uint warps_executed;
    public float acmr;
    public float atvr;
}
/// <summary>
/// bytes_fetched then overfetch, 8 bytes in all; overfetch relates fetched bytes to the vertex
/// buffer's size.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct meshopt_VertexFetchStatistics
{
    public uint bytes_fetched;
    public float overfetch;
}
/// <summary>
/// A separate empty type from jpgd.jpeg_decoder_file_stream; one cannot be passed where the other
/// is typed without a pointer cast.
/// </summary>
internal struct myjpgdstream
{
}
internal struct r16image
{
}
internal struct r8image
{
}
internal struct rg16image
{
}
internal struct rg8image
{
}
internal struct rgb16image
{
}
internal struct rgb8image
{
}
internal struct rgba16image
{
}
internal struct rgba8image
{
}
/// <summary>
/// scApp.commandOptions and ktxApp.commandOptions share a simple name but are distinct types, told
/// apart only by the enclosing struct.
/// </summary>
internal struct scApp
{
    internal struct commandOptions
    {
    }
}
/// <summary>
/// Nesting gives toktxApp.commandOptions.mipgenOptions as a qualified name; none of the three holds
/// data.
/// </summary>
internal struct toktxApp
{
    internal struct commandOptions
    {
        internal struct mipgenOptions
        {
        }
    }
}
