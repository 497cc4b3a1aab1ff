using Obmevan.Libs.Draco;
using Obmevan.Libs.Tessellator;
using Obmevan.Libs.WebP;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.Libs
{
    public class LibsTests
    {
        [Fact]
        public void WebPEncodeWritesAWebPFileOrReportsTheInput()
        {
            // A fresh folder, deleted recursively in finally even when an assertion fails.
            var folder = Path.Combine(Path.GetTempPath(), "webp-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                var png = Path.Combine(folder, "in.png");
                using (var bitmap = new Bitmap(8, 4))
                {
                    bitmap.SetPixel(1, 1, Color.Red);
                    bitmap.Save(png, ImageFormat.Png);
                }
                var webp = Path.Combine(folder, "out.webp");
                Assert.Equal(0, WebPProvider.Encode(png, webp, 80));
                var bytes = File.ReadAllBytes(webp);
                // A WebP file is a RIFF container: "RIFF" at byte 0, a size at byte 4, "WEBP" at
                // byte 8.
                Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
                Assert.Equal("WEBP", System.Text.Encoding.ASCII.GetString(bytes, 8, 4));

                // A missing file and a non-image both give a nonzero result instead of throwing.
                Assert.NotEqual(0, WebPProvider.Encode(Path.Combine(folder, "missing.png"), webp, 80));
                var text = Path.Combine(folder, "text.png");
                File.WriteAllText(text, "not an image");
                Assert.NotEqual(0, WebPProvider.Encode(text, webp, 80));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        private static Polygon2 Polygon(params double[] xy)
        {
            var polygon = new Polygon2();
            for (var i = 0; i < xy.Length; i += 2) polygon.OnPoint(xy[i], xy[i + 1]);
            return polygon;
        }

        [Fact]
        public void TessellatorGeometry()
        {
            var square = Polygon(0, 0, 4, 0, 4, 4, 0, 4);
            Assert.True(Polygon(1, 1, 2, 2, 3, 1).In(square));
            // Only 1 of 3 points is inside.
            Assert.False(Polygon(1, 1, 5, 5, 6, 6).In(square));
            // Boxes that only touch meet; a shared edge counts as inside, the far side does not.
            Assert.True(Polygon(4, 0, 4, 4, 4, 2).In(square));
            // Half the points lie on the far side, so 2 of 4 are inside, which is not enough.
            Assert.False(Polygon(4, 0, 8, 0, 8, 4, 4, 4).In(square));
            // A polygon with no points is never inside.
            Assert.False(new Polygon2().In(square));

            var bounds = new Bounds2();
            Assert.True(bounds.IsEmpty);
            bounds.Extend(1, 2);
            Assert.True(bounds.Contains(1, 2));
            Assert.Equal(5, new Vector2(3, 4).length());
        }

        [Fact]
        public void DracoOutputMakesItsAttributeMapOnFirstRead()
        {
            var output = new DracoOutput();
            output.Attributes["POSITION"] = 0;
            // The map is created on first read and the same instance is returned after that.
            Assert.Same(output.Attributes, output.Attributes);
            Assert.Equal(0, output.Attributes["POSITION"]);
            Assert.Null(output.Buffer);
            Assert.Equal(0, output.PointCount);
        }

        [Fact]
        public void NativeModuleLoads()
        {
            // Lookup by name throws when the type is missing. Running its static constructor here
            // makes any initialization failure show up in this test.
            var module = typeof(DracoOutput).Assembly.GetType("Module1", true);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(module.TypeHandle);
            Assert.True(module.GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Length > 1000);
        }
    }
}
