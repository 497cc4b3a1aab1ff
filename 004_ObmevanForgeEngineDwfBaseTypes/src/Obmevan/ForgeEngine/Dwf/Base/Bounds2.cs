/*
 * Tracks an axis-aligned rectangle that grows to cover every point passed to Extend, and answers
 * point, containment and overlap tests against it. It starts inverted, with minimums at
 * Double.MaxValue and maximums at Double.MinValue, so the first Extend sets all four limits at
 * once.
 */
using System;
using System.Linq;

namespace Obmevan.ForgeEngine.Dwf.Base
{
    public class Bounds2
    {
        private double _MinX;

        private double _MinY;

        private double _MaxX;

        private double _MaxY;

        public Bounds2()
        {
            this._MinX = Double.MaxValue;
            this._MinY = Double.MaxValue;
            this._MaxX = Double.MinValue;
            this._MaxY = Double.MinValue;
        }

        public bool IsEmpty
        {
            get
            {
                // Empty means at least one limit still holds its starting value. After one Extend,
                // all four limits are set.
                return this._MinX == Double.MaxValue || this._MinY == Double.MaxValue ||
                    this._MaxX == Double.MinValue || this._MaxY == Double.MinValue;
            }
        }

        public bool Contains(double x, double y)
        {
            // The test includes the edges. An empty box contains no point, because its minimum
            // exceeds its maximum on each axis.
            return this._MinX <= x && x <= this._MaxX && this._MinY <= y && y <= this._MaxY;
        }

        public bool Contains(Bounds2 b)
        {
            // Checking the two opposite corners is enough for axis-aligned boxes.
            return this.Contains(b._MinX, b._MinY) &&
                this.Contains(b._MaxX, b._MaxY);
        }

        /// <summary>
        /// Each coordinate is compared with both limits independently, so the first point on an
        /// empty box sets min and max to the same value.
        /// </summary>
        public void Extend(double x, double y)
        {
            if (x < this._MinX)
                this._MinX = x;
            if (x > this._MaxX)
                this._MaxX = x;
            if (y < this._MinY)
                this._MinY = y;
            if (y > this._MaxY)
                this._MaxY = y;
        }

        public bool IntersectsWith(Bounds2 rect)
        {
            // Overlap is computed as the intersection of the two ranges, and touching edges count:
            // [0,1] and [1,2] give l=r=1 and return true. An empty box gives l greater than r and
            // returns false.
            double l = this._MinX >= rect._MinX ? this._MinX : rect._MinX;
            double t = this._MinY >= rect._MinY ? this._MinY : rect._MinY;
            double r = this._MaxX <= rect._MaxX ? this._MaxX : rect._MaxX;
            double b = this._MaxY <= rect._MaxY ? this._MaxY : rect._MaxY;
            return !(l > r || t > b);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return string.Format("Bounds2([{0},{1}],[{2},{3}])",
                this._MinX, this._MinY, this._MaxX, this._MaxY);
        }
    }
}
