using System;
using System.Globalization;

namespace Obmevan.Libs.MeshOptimizer;

/// <summary>
/// Holds cache analysis figures. The comments describe ranges for each ratio.
/// </summary>
public class VertexCacheStatistics
{
    public uint vertices_transformed { get; set; }     /* total number of transformed vertices (T) */

    public uint warps_executed { get; set; } /* total number of executed warps (each warp processes up to N vertices) */

    /// <summary>
    /// Example: 300 transformed vertices for 200 triangles gives 1.5.
    /// </summary>
    public float acmr { get; set; } /* transformed vertices / triangle count; best case 0.5, worst case 3.0, optimum is 1.0 */

    public float atvr { get; set; } /* transformed vertices / vertex count; best case 1.0, worst case 6.0, optimum is 1.0 (each vertex is transformed once) */

};

public class OverdrawStatistics
{
    public uint pixels_covered { get; set; } /* total number of rasterized pixels (P) */

    public uint pixels_shaded { get; set; } /* total number of shaded pixels (after depth test) */

    public float overdraw { get; set; } /* shaded pixels / covered pixels; best case 1.0 */
};

public class VertexFetchStatistics
{
    public uint bytes_fetched { get; set; } /* total number of bytes fetched from vertex buffers */

    public float overfetch { get; set; }  /* fetched bytes / vertex buffer size; best case 1.0 (each byte is fetched once) */
};

public partial class MeshOptimizerProvider
{
    public static string Version()
    {
        return Convert.ToString( 0.18, CultureInfo.InvariantCulture );
    }

    /// <summary>
    /// These shorthand overloads take the same arguments and pass null for the trailing parameter.
    /// </summary>
    public static int Indexing( int[] indices, int indexCount, int vertexCount, float[] positions, float[] normals, float[] uvs, float[] colors )
    {
        return Indexing( indices, indexCount, vertexCount, positions, normals, uvs, colors, null );
    }

    public static int VertexFetch( int[] indices, int indexCount, int vertexCount, float[] positions, float[] normals, float[] uvs, float[] colors )
    {
        return VertexFetch( indices, indexCount, vertexCount, positions, normals, uvs, colors, null );
    }

    public static int Optimize( int[] indices, int indexCount, int vertexCount, float[] positions, float[] normals, float[] uvs, float[] colors )
    {
        return Optimize( indices, indexCount, vertexCount, positions, normals, uvs, colors, null );
    }

    public static void EncodeIndexVersion( int version )
    {
        // Sets state in the native library that applies to index encodes made after this call.
        Module1.meshopt_encodeIndexVersion( version );
    }
}
