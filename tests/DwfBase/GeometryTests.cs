using Obmevan.ForgeEngine.Dwf.Base;
using Xunit;

namespace Tests.DwfBase
{
    public class GeometryTests
    {
        private static Polygon2 Polygon(params double[] xy)
        {
            var polygon = new Polygon2();
            for (var i = 0; i < xy.Length; i += 2) polygon.OnPoint(xy[i], xy[i + 1]);
            return polygon;
        }

        [Fact]
        public void VectorAndBoundsCompute()
        {
            var v = new Vector2(3, 4);
            Assert.Equal(5, v.length());
            Assert.True(new Vector2(1, 1).add(new Vector2(2, 3)).equals(new Vector2(3, 4)));
            Assert.Equal(0.6, v.clone().normalize().x, 10);

            var bounds = new Bounds2();
            Assert.True(bounds.IsEmpty);
            bounds.Extend(0, 0);
            bounds.Extend(2, 2);
            Assert.True(bounds.Contains(2, 1));
            Assert.False(bounds.Contains(3, 1));
        }

        [Fact]
        public void InNeedsSixtyPercentOfPointsInsideOrOnTheEdge()
        {
            var square = Polygon(0, 0, 10, 0, 10, 10, 0, 10);
            // 3 of 5 points inside (60 %), 2 outside.
            Assert.True(Polygon(1, 1, 2, 2, 3, 3, 20, 20, 30, 30).In(square));
            // 2 of 4 points inside (50 %).
            Assert.False(Polygon(1, 1, 2, 2, 20, 20, 30, 30).In(square));
            // Points on an edge or a vertex count as inside.
            Assert.True(Polygon(0, 5, 10, 10, 5, 0).In(square));
            // Boxes that only touch still meet; the points on the shared edge count as inside.
            Assert.False(Polygon(10, 0, 20, 0, 20, 10, 10, 10).In(square));
            Assert.True(Polygon(10, 2, 10, 8).In(square));
            Assert.False(Polygon(11, 1, 12, 2).In(square));
        }
    }
}
