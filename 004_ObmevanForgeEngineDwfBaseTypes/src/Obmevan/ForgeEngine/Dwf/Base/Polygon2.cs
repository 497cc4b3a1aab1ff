/*
 * Collects the points of a closed outline while keeping its bounding box in step, and decides
 * whether one outline lies inside another. In first rejects outlines whose boxes do not overlap.
 * It then counts how many of this outline's points fall inside the other using a crossing-parity
 * test. Points must be added through OnPoint, or Bounds will not match Points.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Obmevan.ForgeEngine.Dwf.Base
{
    public class Polygon2
    {
        public List<Vector2> Points { get; } = new List<Vector2>();

        public Bounds2 Bounds { get; } = new Bounds2();

        public List<Polygon2> Children { get; } = new List<Polygon2>();

        public Polygon2()
        {
        }

        public void OnPoint(PointF p)
        {
            this.OnPoint(p.X, p.Y);
        }

        public void OnPoint(double x, double y)
        {
            this.Points.Add(new Vector2(x, y));
            // Bounds is updated together with Points here, because In relies on the box for its
            // early rejection.
            this.Bounds.Extend(x, y);
        }

        public bool In(Polygon2 path)
        {
            if (!this.Bounds.IntersectsWith(path.Bounds))
                return false;

            // At least 60 percent of the points must fall inside: with 10 points, 6 inside passes
            // and 5 fails.
            return this.Points
                .Count(x => IsPointInsidePolygon(x, path.Points)) >=
                0.6 * this.Points.Count;
        }

        /// <summary>
        /// Flips wn between 0 and 1 for each edge crossing that counts, so wn ends as the parity of
        /// the crossings, and an odd count means inside. A point lying on an edge returns true at
        /// once, and an empty polygon returns false.
        /// </summary>
        private static bool IsPointInsidePolygon(Vector2 inPt,
            IList<Vector2> inPolygon)
        {
            int polyLen = inPolygon.Count;

            double wn = 0;

            // loop through all edges of the polygon
            int n = polyLen - 1;
            // n trails _n by one and starts at the last index, so the first edge closes the
            // outline from the last point back to the first.
            for (int _n = 0; _n < polyLen; _n++)
            {       // edge from V[n] to  V[n+1]
                var V = inPolygon[n];
                var V1 = inPolygon[_n];

                double wrkX = V1.x - V.x;
                double wrkY = V1.y - V.y;

                // Edges with nonzero height go through the crossing test. Horizontal edges only
                // check whether the point lies on them.
                if (Math.Abs(wrkY) > Double.Epsilon)
                {
                    // Swaps the ends so V is always the lower point, which makes the y-range test
                    // and the sign of c independent of edge direction.
                    if (wrkY < 0)
                    {
                        V = inPolygon[_n];
                        wrkX = -wrkX;
                        V1 = inPolygon[n];
                        wrkY = -wrkY;
                    }
                    //  V[n].y <= P.y && P.y <= V[n+1].y
                    if (!(inPt.y < V.y) && !(inPt.y > V1.y))
                    {
                        // A point level with the lower end toggles nothing. This half-open range
                        // keeps a vertex shared by two edges from being counted twice.
                        if (inPt.y == V.y)
                        {  // are P and V[n] the same point?
                            if (inPt.x == V.x)
                                return true;// P is on the line;
                        }
                        else
                        {
                            // c is the cross product of the edge with the vector from V to the
                            // point. Zero means they are collinear, which inside the y range means
                            // the point is on the edge.
                            var c = wrkY * (inPt.x - V.x) - wrkX *
                                (inPt.y - V.y);
                            if (c == 0)
                                return true; // P is on the line;
                            // Only a point on one side of the edge counts as a crossing.
                            if (!(c < 0))
                                wn = wn == 0 ? 1 : 0;
                        }
                    }
                }
                else
                {
                    // For a horizontal edge, the result is true when the point shares its y and
                    // lies between its x ends, in either order.
                    if (inPt.y == V.y)
                    {
                        if ((V1.x <= inPt.x && inPt.x <= V.x) ||
                            (V.x <= inPt.x && inPt.x <= V1.x))
                            return true;// P is on the line  
                    }
                }
                n = _n;
            }
            return wn != 0;
        }
    }
}
