using Obmevan.Libs.MeshOptimizer;
using System;
using System.Linq;
using Xunit;

namespace Tests.Libs
{
    public class MeshOptimizerTests
    {
        // A quad as two triangles, each corner written out: 6 vertices, 4 distinct positions.
        private static float[] QuadPositions() => new float[] { 0, 0, 0, 1, 0, 0, 1, 1, 0, 0, 0, 0, 1, 1, 0, 0, 1, 0 };

        [Fact]
        public void IndexingMergesVerticesEqualInEveryGivenStream()
        {
            var indices = new[] { 0, 1, 2, 3, 4, 5 };
            var positions = QuadPositions();
            var ids = new float[] { 7, 8, 9, 7, 9, 10 };
            // Arguments: indices, index count, vertex count, then streams, with null for unused
            // ones. Corners 0/3 and 2/4 match in position and id, so 6 vertices become 4.
            Assert.Equal(4, MeshOptimizerProvider.Indexing(indices, 6, 6, positions, null, null, null, ids));
            Assert.Equal(new[] { 0, 1, 2, 0, 2, 3 }, indices);
            // Unique vertices are packed to the front of each stream in first-use order. The tail
            // is left unchecked.
            Assert.Equal(new float[] { 0, 0, 0, 1, 0, 0, 1, 1, 0, 0, 1, 0 }, positions.Take(12));
            Assert.Equal(new float[] { 7, 8, 9, 10 }, ids.Take(4));

            // Feature ids that differ keep the shared corners apart.
            indices = new[] { 0, 1, 2, 3, 4, 5 };
            // Ids 1 and 2 differ, so no corners merge and all 6 stay.
            Assert.Equal(6, MeshOptimizerProvider.Indexing(indices, 6, 6, QuadPositions(), null, null, null, new float[] { 1, 1, 1, 2, 2, 2 }));
        }

        [Fact]
        public void VertexFetchReordersByFirstUseAndDropsUnusedVertices()
        {
            var indices = new[] { 2, 0, 3 };
            var uvs = new float[] { 0, 0, 1, 1, 2, 2, 3, 3 };
            // Vertex 2 becomes 0, 0 becomes 1, 3 becomes 2. Vertex 1 is unused and dropped, so 3
            // remain. UVs are two floats per vertex.
            Assert.Equal(3, MeshOptimizerProvider.VertexFetch(indices, 3, 4, null, null, uvs, null));
            Assert.Equal(new[] { 0, 1, 2 }, indices);
            Assert.Equal(new float[] { 2, 2, 0, 0, 3, 3 }, uvs.Take(6));
        }

        [Fact]
        public void OptimizeKeepsEveryTriangle()
        {
            var indices = new[] { 0, 1, 2, 3, 4, 5 };
            var positions = QuadPositions();
            var count = MeshOptimizerProvider.Indexing(indices, 6, 6, positions, null, null, null);
            // Triangles are captured by position before Optimize, since it may reorder triangles,
            // corners and vertices.
            var triangles = Triangles(indices, positions);
            Assert.Equal(4, MeshOptimizerProvider.Optimize(indices, 6, count, positions, null, null, null));
            Assert.Equal(triangles, Triangles(indices, positions));
            // The version string may use a comma as decimal separator, so it is normalised before
            // comparing.
            Assert.Equal("0.18", MeshOptimizerProvider.Version().Replace(',', '.'));
            MeshOptimizerProvider.EncodeIndexVersion(1);
        }

        /// <summary>
        /// Each triangle's corner positions (three floats apiece) are sorted, then the triangles
        /// are sorted, so reordering of either leaves the result the same.
        /// </summary>
        private static string[] Triangles(int[] indices, float[] positions) =>
            Enumerable.Range(0, indices.Length / 3)
                .Select(t => string.Join(";", Enumerable.Range(0, 3).Select(c => string.Join(",", positions.Skip(indices[t * 3 + c] * 3).Take(3))).OrderBy(s => s, StringComparer.Ordinal)))
                .OrderBy(s => s, StringComparer.Ordinal).ToArray();
    }
}
