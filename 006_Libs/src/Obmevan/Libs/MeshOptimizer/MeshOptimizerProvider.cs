namespace Obmevan.Libs.MeshOptimizer;

/// <summary>
/// Index and vertex passes over meshoptimizer. Each stream holds vertexCount vertices, its width
/// being its length divided by vertexCount; a null stream is absent. The passes rewrite indices and
/// the given streams in place and return the resulting vertex count.
/// </summary>
public partial class MeshOptimizerProvider
{
    private enum Pass
    {
        Indexing,
        VertexFetch,
        Optimize,
    }

    /// <summary>
    /// Merges vertices equal in every given stream.
    /// </summary>
    public static int Indexing( int[] indices, int indexCount, int vertexCount, float[] positions, float[] normals, float[] uvs, float[] colors, float[] extra )
    {
        return Run( Pass.Indexing, indices, indexCount, vertexCount, positions, normals, uvs, colors, extra );
    }

    /// <summary>
    /// Reorders vertices by first use; vertices no triangle uses are dropped.
    /// </summary>
    public static int VertexFetch( int[] indices, int indexCount, int vertexCount, float[] positions, float[] normals, float[] uvs, float[] colors, float[] extra )
    {
        return Run( Pass.VertexFetch, indices, indexCount, vertexCount, positions, normals, uvs, colors, extra );
    }

    /// <summary>
    /// Reorders triangles for the vertex cache, then for overdraw, then vertices for fetch.
    /// </summary>
    public static int Optimize( int[] indices, int indexCount, int vertexCount, float[] positions, float[] normals, float[] uvs, float[] colors, float[] extra )
    {
        return Run( Pass.Optimize, indices, indexCount, vertexCount, positions, normals, uvs, colors, extra );
    }

    private static unsafe int Run( Pass pass, int[] indices, int indexCount, int vertexCount, params float[][] streams )
    {
        var remap = new uint[vertexCount];
        var count = (ulong)indexCount;
        var vertices = (ulong)vertexCount;
        fixed ( int* pIndices = indices )
        fixed ( uint* pRemap = remap )
        fixed ( float* p0 = streams[0], p1 = streams[1], p2 = streams[2], p3 = streams[3], p4 = streams[4] )
        {
            var index = (uint*)pIndices;
            float** data = stackalloc float*[] { p0, p1, p2, p3, p4 };
            ulong* strides = stackalloc ulong[5];
            for ( var i = 0; i < 5; i++ )
            {
                strides[i] = data[i] == null ? 0 : (ulong)( streams[i].Length / vertexCount * sizeof( float ) );
            }

            ulong unique;
            if ( pass == Pass.Indexing )
            {
                var given = stackalloc meshopt_Stream[5];
                var streamCount = 0ul;
                for ( var i = 0; i < 5; i++ )
                {
                    if ( data[i] != null )
                        given[streamCount++] = new meshopt_Stream { data = data[i], size = strides[i], stride = strides[i] };
                }
                unique = Module1.meshopt_generateVertexRemapMulti( pRemap, index, count, vertices, given, streamCount );
            }
            else
            {
                if ( pass == Pass.Optimize )
                {
                    Module1.meshopt_optimizeVertexCache( index, index, count, vertices );
                    Module1.meshopt_optimizeOverdraw( index, index, count, p0, vertices, strides[0], 1.05f );
                }
                unique = Module1.meshopt_optimizeVertexFetchRemap( pRemap, index, count, vertices );
            }

            Module1.meshopt_remapIndexBuffer( index, index, count, pRemap );
            for ( var i = 0; i < 5; i++ )
            {
                if ( data[i] != null )
                    Module1.meshopt_remapVertexBuffer( data[i], data[i], vertices, strides[i], pRemap );
            }
            return (int)unique;
        }
    }
}
