/*
 * Stores a set of contours as a contour count, an array of per-contour point counts and one flat
 * point array. The constructor rejects null arrays and keeps both by reference.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeContourSet
    {
        public int Contours { get; set; }
        public int[] Counts { get; set; }
        public NodeLogicalPoint[] Points { get; set; }

        public NodeContourSet(int contours, int[] counts,
            NodeLogicalPoint[] points)
        {
            this.Contours = contours;
            this.Counts = counts ?? throw new ArgumentNullException(nameof(counts));
            this.Points = points ?? throw new ArgumentNullException(nameof(points));
        }
    }
}
