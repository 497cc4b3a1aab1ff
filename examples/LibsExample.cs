/*
 * Runs the native-library wrappers on tiny inputs. meshoptimizer indexes and optimizes a quad of
 * six vertices. WebP encodes a 32×32 PNG drawn here, and the output header is checked. The
 * tessellator's Polygon2 tests a point against a square. The temporary image files are deleted
 * afterwards.
 */
using Obmevan.Libs.MeshOptimizer;
using Obmevan.Libs.Tessellator;
using Obmevan.Libs.WebP;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Examples
{
    internal static class LibsExample
    {
        public static void Run()
        {
            // A quad as two triangles of three corners each: six vertices, four of them distinct.
            var indices = new[] { 0, 1, 2, 3, 4, 5 };
            // 18 floats give six xyz positions; vertices 0 and 3 are both (0,0,0) and vertices 2
            // and 4 are both (1,1,0).
            var positions = new float[] { 0, 0, 0, 1, 0, 0, 1, 1, 0, 0, 0, 0, 1, 1, 0, 0, 1, 0 };
            // The index array is printed again after the call to show what indexing left in it.
            var vertexCount = MeshOptimizerProvider.Indexing(indices, 6, 6, positions, null, null, null);
            Console.WriteLine($"meshoptimizer {MeshOptimizerProvider.Version()}: indexed to {vertexCount} vertices, indices {string.Join(",", indices)}");
            // Only the first vertexCount × 3 floats are passed, so that positions match the
            // reduced vertex count; with 4 vertices that is 12 floats.
            vertexCount = MeshOptimizerProvider.Optimize(indices, 6, vertexCount, positions.Take(vertexCount * 3).ToArray(), null, null, null);
            Console.WriteLine($"Optimized: {vertexCount} vertices, indices {string.Join(",", indices)}");

            var png = Path.Combine(Path.GetTempPath(), "example-webp.png");
            var webp = Path.ChangeExtension(png, ".webp");
            using (var bitmap = new Bitmap(32, 32))
            {
                // Red runs from 0 to 248 along x and green from 0 to 248 along y (31 × 8), both
                // within 0 to 255; blue stays at 128.
                for (var x = 0; x < 32; x++)
                    for (var y = 0; y < 32; y++)
                        bitmap.SetPixel(x, y, Color.FromArgb(255, x * 8, y * 8, 128));
                bitmap.Save(png, ImageFormat.Png);
            }
            // 75 is the quality passed to the encoder.
            var status = WebPProvider.Encode(png, webp, 75);
            var bytes = File.ReadAllBytes(webp);
            // A WebP file is a RIFF container, so bytes 0 to 3 should read RIFF and bytes 8 to 11
            // should read WEBP.
            Console.WriteLine($"WebP: status {status}, {bytes.Length} bytes, starts {System.Text.Encoding.ASCII.GetString(bytes, 0, 4)}..{System.Text.Encoding.ASCII.GetString(bytes, 8, 4)}");
            // An exception thrown earlier would leave both temporary files behind.
            File.Delete(png);
            File.Delete(webp);

            // A 4×4 square with a single-point Polygon2 at its centre (2,2).
            var square = new Polygon2();
            square.OnPoint(0, 0); square.OnPoint(4, 0); square.OnPoint(4, 4); square.OnPoint(0, 4);
            var point = new Polygon2();
            point.OnPoint(2, 2);
            Console.WriteLine($"Tessellator: {point} in {square}: {point.In(square)}");
        }
    }
}
