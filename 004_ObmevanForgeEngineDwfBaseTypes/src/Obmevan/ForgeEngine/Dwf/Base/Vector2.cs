/*
 * A mutable 2D vector of doubles with chainable operations. Apart from clone, every method that
 * returns a Vector2 changes this instance in place and returns it, so v.sub(a).multiplyScalar(2)
 * alters v. Call clone first when the original must stay unchanged. Polygon2 stores its points as
 * these vectors and reads x and y directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obmevan.ForgeEngine.Dwf.Base
{
    public class Vector2
    {
        /// <summary>
        /// These are public fields, and a default-constructed vector is (0,0).
        /// </summary>
        public double x, y;
        public Vector2()
        {
        }
        public Vector2(double x, double y)
        {
            this.x = x;
            this.y = y;
        }
        public Vector2 set(double x, double y)
        {
            this.x = x; this.y = y;
            return this;
        }
        public Vector2 setScalar(double scalar)
        {
            this.x = scalar;
            this.y = scalar;
            return this;
        }
        public Vector2 setX(double x)
        {
            this.x = x;
            return this;
        }
        public Vector2 setY(double y)
        {
            this.y = y;
            return this;
        }
        /// <summary>
        /// Index 0 is x and index 1 is y. Any other index throws ApplicationException.
        /// </summary>
        public Vector2 setComponent(int index, double value)
        {
            switch (index)
            {
                case 0:
                    this.x = value;
                    break;
                case 1:
                    this.y = value;
                    break;
                default:
                    throw new ApplicationException(
                        string.Format("index is out of range: {0}", index));
            }
            return this;
        }
        /// <summary>
        /// Uses the same index rule as setComponent.
        /// </summary>
        public double getComponent(int index)
        {
            switch (index)
            {
                case 0:
                    return this.x;
                case 1:
                    return this.y;
                default:
                    throw new ApplicationException(
                        string.Format("index is out of range: {0}", index));
            }
        }
        public Vector2 clone()
        {
            return new Vector2(this.x, this.y);
        }
        /// <summary>
        /// Copies the values, not the reference, so later changes to v do not affect this vector.
        /// </summary>
        public Vector2 copy(Vector2 v)
        {
            this.x = v.x;
            this.y = v.y;
            return this;
        }
        public Vector2 add(Vector2 v)
        {
            this.x += v.x;
            this.y += v.y;
            return this;
        }
        public Vector2 addScalar(double s)
        {
            this.x += s;
            this.y += s;
            return this;
        }
        /// <summary>
        /// Overwrites this with a+b. Either argument may be this vector, because each component is
        /// read before it is written.
        /// </summary>
        public Vector2 addVectors(Vector2 a, Vector2 b)
        {
            this.x = a.x + b.x;
            this.y = a.y + b.y;
            return this;
        }
        public Vector2 addScaledVector(Vector2 v, double s)
        {
            this.x += v.x * s;
            this.y += v.y * s;
            return this;
        }
        public Vector2 sub(Vector2 v)
        {
            this.x -= v.x;
            this.y -= v.y;
            return this;
        }
        public Vector2 subScalar(double s)
        {
            this.x -= s;
            this.y -= s;
            return this;
        }
        public Vector2 subVectors(Vector2 a, Vector2 b)
        {
            this.x = a.x - b.x;
            this.y = a.y - b.y;
            return this;
        }
        public Vector2 multiply(Vector2 v)
        {
            this.x *= v.x;
            this.y *= v.y;
            return this;
        }
        public Vector2 multiplyScalar(double scalar)
        {
            this.x *= scalar;
            this.y *= scalar;
            return this;
        }
        /// <summary>
        /// Divides component by component. A zero divisor gives Infinity or NaN under
        /// floating-point rules rather than an exception.
        /// </summary>
        public Vector2 divide(Vector2 v)
        {
            this.x /= v.x;
            this.y /= v.y;
            return this;
        }
        public Vector2 divideScalar(double scalar)
        {
            // Multiplies by the reciprocal, so dividing (1,0) by 0 gives (Infinity, NaN).
            return this.multiplyScalar(1 / scalar);
        }
        public Vector2 min(Vector2 v)
        {
            this.x = Math.Min(this.x, v.x);
            this.y = Math.Min(this.y, v.y);
            return this;
        }
        public Vector2 max(Vector2 v)
        {
            this.x = Math.Max(this.x, v.x);
            this.y = Math.Max(this.y, v.y);
            return this;
        }
        /// <summary>
        /// Min is applied last, so x=5 with min 3 and max 4 gives 4. If a min component exceeds its
        /// max, the result equals the min.
        /// </summary>
        public Vector2 clamp(Vector2 min, Vector2 max)
        {
            // assumes min < max, componentwise
            this.x = Math.Max(min.x, Math.Min(max.x, this.x));
            this.y = Math.Max(min.y, Math.Min(max.y, this.y));
            return this;
        }
        /// <summary>
        /// Builds two temporary vectors and applies the same clamp to both components.
        /// </summary>
        public Vector2 clampScalar(double minVal, double maxVal)
        {
            var min = new Vector2(minVal, minVal);
            var max = new Vector2(maxVal, maxVal);
            return this.clamp(min, max);
        }
        /// <summary>
        /// Scales to unit length, then to the clamped length, so (3,4) with max 2 becomes
        /// (1.2,1.6). A zero vector uses length 1 and stays zero even when min is positive.
        /// </summary>
        public Vector2 clampLength(double min, double max)
        {
            var length = this.length();
            if (length == 0)
                length = 1;
            return this.divideScalar(length)
                .multiplyScalar(Math.Max(min, Math.Min(max, length)));
        }
        /// <summary>
        /// Floors toward negative infinity, so -1.5 becomes -2.
        /// </summary>
        public Vector2 floor()
        {
            this.x = Math.Floor(this.x);
            this.y = Math.Floor(this.y);
            return this;
        }
        /// <summary>
        /// Rounds up toward positive infinity, so -1.5 becomes -1.
        /// </summary>
        public Vector2 ceil()
        {
            this.x = Math.Ceiling(this.x);
            this.y = Math.Ceiling(this.y);
            return this;
        }
        /// <summary>
        /// Math.Round sends halves to the even neighbor, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public Vector2 round()
        {
            this.x = Math.Round(this.x);
            this.y = Math.Round(this.y);
            return this;
        }
        /// <summary>
        /// Drops the fraction toward zero, so -1.7 becomes -1 and 1.7 becomes 1.
        /// </summary>
        public Vector2 roundToZero()
        {
            this.x = (this.x < 0) ? Math.Ceiling(this.x) : Math.Floor(this.x);
            this.y = (this.y < 0) ? Math.Ceiling(this.y) : Math.Floor(this.y);
            return this;
        }
        public Vector2 negate()
        {
            this.x = -this.x;
            this.y = -this.y;
            return this;
        }
        public double dot(Vector2 v)
        {
            return this.x * v.x + this.y * v.y;
        }
        /// <summary>
        /// Skips the square root, which is enough when only comparing lengths.
        /// </summary>
        public double lengthSq()
        {
            return this.x * this.x +
                this.y * this.y;
        }
        public double length()
        {
            return Math.Sqrt(this.x * this.x +
                this.y * this.y);
        }
        public double manhattanLength()
        {
            return Math.Abs(this.x) +
                   Math.Abs(this.y);
        }
        /// <summary>
        /// A zero vector stays (0,0) instead of turning into NaN, because a length of 0 is replaced
        /// by 1.
        /// </summary>
        public Vector2 normalize()
        {

            var length = this.length();
            if (length == 0)
                length = 1;

            return this.divideScalar(length);
        }
        /// <summary>
        /// Atan2 returns -π to π, and negative results get 2π added, so (0,-1) gives 3π/2 and
        /// results lie from 0 up to 2π.
        /// </summary>
        public double angle()
        {
            var angle = Math.Atan2(this.y, this.x);

            if (angle < 0)
                angle += 2 * Math.PI;

            return angle;
        }
        public double distanceTo(Vector2 v)
        {
            return Math.Sqrt(this.distanceToSquared(v));
        }
        public double distanceToSquared(Vector2 v)
        {
            var dx = this.x - v.x;
            var dy = this.y - v.y;
            return dx * dx + dy * dy;
        }
        public double manhattanDistanceTo(Vector2 v)
        {
            return Math.Abs(this.x - v.x) + Math.Abs(this.y - v.y);
        }
        /// <summary>
        /// A zero vector stays zero, because normalize leaves it unchanged.
        /// </summary>
        public Vector2 setLength(double length)
        {
            return this.normalize().multiplyScalar(length);
        }
        /// <summary>
        /// Moves toward v by the fraction alpha: 0 keeps this vector, 1 gives v and 0.5 gives the
        /// midpoint. Values outside 0 to 1 extrapolate.
        /// </summary>
        public Vector2 lerp(Vector2 v, double alpha)
        {
            this.x += (v.x - this.x) * alpha;
            this.y += (v.y - this.y) * alpha;
            return this;
        }
        /// <summary>
        /// Computes v1 + (v2 - v1) * alpha into this vector. v1 must not be this vector, because
        /// subVectors overwrites it before v1 is added back.
        /// </summary>
        public Vector2 lerpVectors(Vector2 v1, Vector2 v2, double alpha)
        {
            return this.subVectors(v2, v1).multiplyScalar(alpha).add(v1);
        }
        /// <summary>
        /// Compares exactly with no tolerance, and NaN components make the result false. This is
        /// not an override of Equals, so == and collections still compare references.
        /// </summary>
        public bool equals(Vector2 v)
        {
            return ((v.x == this.x) && (v.y == this.y));
        }
        /// <summary>
        /// Reads two consecutive entries starting at offset, so the list must hold at least
        /// offset+2 items.
        /// </summary>
        public Vector2 fromArray(IList<double> array, int offset = 0)
        {
            this.x = array[offset];
            this.y = array[offset + 1];
            return this;
        }
        /// <summary>
        /// Given null, allocates offset+2 doubles so both writes fit. Otherwise it writes into the
        /// given list, which must already be long enough.
        /// </summary>
        public IList<double> toArray(IList<double> array, int offset = 0)
        {
            if (array == null)
                array = new double[offset + 2];
            array[offset] = this.x;
            array[offset + 1] = this.y;
            return array;
        }
        /// <summary>
        /// Rotates by angle radians about center, counterclockwise in a y-up frame, so (1,0) turned
        /// π/2 about the origin becomes approximately (0,1).
        /// </summary>
        public Vector2 rotateAround(Vector2 center, double angle)
        {
            var c = Math.Cos(angle);
            var s = Math.Sin(angle);

            var x = this.x - center.x;
            var y = this.y - center.y;

            this.x = x * c - y * s + center.x;
            this.y = x * s + y * c + center.y;

            return this;
        }
        public override string ToString()
        {
            // Uses the current culture, so decimals may print with a comma.
            return string.Format("Vector2({0},{1})",
                this.x, this.y);
        }
    }
}
