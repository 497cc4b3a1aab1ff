/*
 * Declares the PROJ C functions this part calls, along with the types they exchange and two
 * helpers for native strings. The empty structs are only used as pointer targets, so C# never
 * depends on their layout. PJ_COORD is the only struct passed by value. A context comes first:
 * most calls take the context pointer and the objects made with it. Objects, lists and factory
 * contexts are released with their matching destroy call before proj_context_destroy. Strings come
 * back from PROJ as sbyte* and are copied into managed text by PtrToStringUtf8.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// The part's native module: PROJ's C functions (proj.h) and the string helpers of the wrapper.
/// </summary>
internal static unsafe class Module1
{
    /// <summary>
    /// The bare name lets the .NET loader apply each platform's library naming, such as a lib
    /// prefix and .so suffix on Linux or .dll on Windows.
    /// </summary>
    private const string Proj = "proj";

    /// <summary>
    /// PROJ exports plain C functions, so each import declares the Cdecl convention to match how
    /// the stack is cleaned up.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern pj_ctx* proj_context_create();

    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern pj_ctx* proj_context_destroy(pj_ctx* ctx);

    /// <summary>
    /// paths is an array of count_paths pointers to zero-terminated strings;
    /// ProjContext.SetSearchPath passes the address of a single pointer with a count of 1.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void proj_context_set_search_paths(pj_ctx* ctx, int count_paths, sbyte** paths);

    /// <summary>
    /// PROJ returns non-zero on success; auxDbPaths and options may be null.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int proj_context_set_database_path(pj_ctx* ctx, sbyte* dbPath, sbyte** auxDbPaths, sbyte** options);

    /// <summary>
    /// The string belongs to the context, so it must be copied with PtrToStringUtf8 and never
    /// passed to Free, which only releases AllocHGlobal memory.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern sbyte* proj_context_get_database_path(pj_ctx* ctx);

    /// <summary>
    /// Gives null when PROJ cannot parse the definition; ProjContext.Create turns that null into a
    /// null ProjTransform.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern PJconsts* proj_create(pj_ctx* ctx, sbyte* definition);

    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern PJconsts* proj_destroy(PJconsts* P);

    /// <summary>
    /// A null authority leaves the choice of authorities to PROJ.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern PJ_OPERATION_FACTORY_CONTEXT* proj_create_operation_factory_context(pj_ctx* ctx, sbyte* authority);

    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void proj_operation_factory_context_destroy(PJ_OPERATION_FACTORY_CONTEXT* ctx);

    /// <summary>
    /// The list must be freed with proj_list_destroy once its entries have been taken out.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern PJ_OBJ_LIST* proj_create_operations(pj_ctx* ctx, PJconsts* source_crs, PJconsts* target_crs, PJ_OPERATION_FACTORY_CONTEXT* operationContext);

    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern int proj_list_get_count(PJ_OBJ_LIST* result);

    /// <summary>
    /// Each entry is a new object that the caller frees with proj_destroy, separately from the list
    /// it came from.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern PJconsts* proj_list_get(pj_ctx* ctx, PJ_OBJ_LIST* result, int index);

    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern void proj_list_destroy(PJ_OBJ_LIST* result);

    /// <summary>
    /// The returned text is owned by obj and stays valid only until the next such call or until obj
    /// is destroyed, so copy it at once; null means no representation could be made.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern sbyte* proj_as_proj_string(pj_ctx* ctx, PJconsts* obj, PJ_PROJ_STRING_TYPE type, sbyte** options);

    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern sbyte* proj_as_wkt(pj_ctx* ctx, PJconsts* obj, PJ_WKT_TYPE type, sbyte** options);

    /// <summary>
    /// Gives a new object that needs its own proj_destroy.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern PJconsts* proj_crs_get_coordinate_system(pj_ctx* ctx, PJconsts* crs);

    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern PJ_COORDINATE_SYSTEM_TYPE proj_cs_get_type(pj_ctx* ctx, PJconsts* cs);

    /// <summary>
    /// Returned by value, so PJ_COORD must match the C union's size of four doubles.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern PJ_COORD proj_coord(double x, double y, double z, double t);

    /// <summary>
    /// PROJ expects a and b as geodetic coordinates in radians, with height in the third value; the
    /// result is in metres.
    /// </summary>
    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern double proj_lpz_dist(PJconsts* P, PJ_COORD a, PJ_COORD b);

    [DllImport(Proj, CallingConvention = CallingConvention.Cdecl)]
    internal static extern PJ_TYPE proj_get_type(PJconsts* obj);

    /// <summary>
    /// A native zero-terminated UTF-8 string as a managed one; null for null.
    /// </summary>
    internal static string PtrToStringUtf8(sbyte* s)
    {
        // A null pointer maps to null rather than to an empty string.
        if (s == null) return null;
        // Counts bytes up to the zero terminator: for the bytes 'a','b','c',0 the length is 3.
        var length = 0;
        while (s[length] != 0) length++;
        // Decodes exactly length bytes, so the terminator never becomes part of the string and
        // multi-byte UTF-8 sequences are joined correctly.
        return Encoding.UTF8.GetString((byte*)s, length);
    }

    /// <summary>
    /// Frees a string made by marshal_context.marshal_as.
    /// </summary>
    internal static void Free(sbyte* s)
    {
        // Only pointers from Marshal.AllocHGlobal, as marshal_as makes, may come here; a null
        // pointer makes FreeHGlobal do nothing.
        Marshal.FreeHGlobal((IntPtr)s);
    }
}

/// <summary>PROJ's PJ object (opaque).</summary>
public struct PJconsts
{
}

/// <summary>PROJ's PJ_CONTEXT (opaque).</summary>
internal struct pj_ctx
{
}

/// <summary>PROJ's PJ_OBJ_LIST (opaque).</summary>
internal struct PJ_OBJ_LIST
{
}

/// <summary>PROJ's PJ_OPERATION_FACTORY_CONTEXT (opaque).</summary>
internal struct PJ_OPERATION_FACTORY_CONTEXT
{
}

/// <summary>PROJ's PJ_COORD: four numbers.</summary>
[StructLayout(LayoutKind.Sequential)]
internal struct PJ_COORD
{
    /// <summary>
    /// With Sequential layout the field order must stay x, y, z, t to match the four doubles PROJ
    /// reads and writes.
    /// </summary>
    public double x, y, z, t;
}

/// <summary>
/// Members take the values 0, 1, 2 and so on in the order written, which must match proj.h;
/// inserting or reordering a member shifts every later value and misreads proj_get_type.
/// </summary>
internal enum PJ_TYPE
{
    PJ_TYPE_UNKNOWN,
    PJ_TYPE_ELLIPSOID,
    PJ_TYPE_PRIME_MERIDIAN,
    PJ_TYPE_GEODETIC_REFERENCE_FRAME,
    PJ_TYPE_DYNAMIC_GEODETIC_REFERENCE_FRAME,
    PJ_TYPE_VERTICAL_REFERENCE_FRAME,
    PJ_TYPE_DYNAMIC_VERTICAL_REFERENCE_FRAME,
    PJ_TYPE_DATUM_ENSEMBLE,
    PJ_TYPE_CRS,
    PJ_TYPE_GEODETIC_CRS,
    PJ_TYPE_GEOCENTRIC_CRS,
    PJ_TYPE_GEOGRAPHIC_CRS,
    PJ_TYPE_GEOGRAPHIC_2D_CRS,
    PJ_TYPE_GEOGRAPHIC_3D_CRS,
    PJ_TYPE_VERTICAL_CRS,
    PJ_TYPE_PROJECTED_CRS,
    PJ_TYPE_COMPOUND_CRS,
    PJ_TYPE_TEMPORAL_CRS,
    PJ_TYPE_ENGINEERING_CRS,
    PJ_TYPE_BOUND_CRS,
    PJ_TYPE_OTHER_CRS,
    PJ_TYPE_CONVERSION,
    PJ_TYPE_TRANSFORMATION,
    PJ_TYPE_CONCATENATED_OPERATION,
    PJ_TYPE_OTHER_COORDINATE_OPERATION,
    PJ_TYPE_TEMPORAL_DATUM,
    PJ_TYPE_ENGINEERING_DATUM,
    PJ_TYPE_PARAMETRIC_DATUM,
}

/// <summary>
/// Values follow declaration order from 0 and must match PROJ's enum order, as proj_cs_get_type
/// returns the raw number.
/// </summary>
internal enum PJ_COORDINATE_SYSTEM_TYPE
{
    PJ_CS_TYPE_UNKNOWN,
    PJ_CS_TYPE_CARTESIAN,
    PJ_CS_TYPE_ELLIPSOIDAL,
    PJ_CS_TYPE_VERTICAL,
    PJ_CS_TYPE_SPHERICAL,
    PJ_CS_TYPE_ORDINAL,
    PJ_CS_TYPE_PARAMETRIC,
    PJ_CS_TYPE_DATETIMETEMPORAL,
    PJ_CS_TYPE_TEMPORALCOUNT,
    PJ_CS_TYPE_TEMPORALMEASURE,
}

/// <summary>
/// The chosen member is passed to proj_as_wkt as its number, so the order here decides which WKT
/// dialect PROJ writes.
/// </summary>
internal enum PJ_WKT_TYPE
{
    PJ_WKT2_2015,
    PJ_WKT2_2015_SIMPLIFIED,
    PJ_WKT2_2019,
    PJ_WKT2_2019_SIMPLIFIED,
    PJ_WKT1_GDAL,
    PJ_WKT1_ESRI,
}

/// <summary>
/// PJ_PROJ_5 is 0 and PJ_PROJ_4 is 1, following declaration order.
/// </summary>
internal enum PJ_PROJ_STRING_TYPE
{
    PJ_PROJ_5,
    PJ_PROJ_4,
}
