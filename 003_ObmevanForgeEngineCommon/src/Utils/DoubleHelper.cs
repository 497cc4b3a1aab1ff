/*
 * Provides double extensions: rounding that goes through decimal to round halves away from zero,
 * and an array copy that passes null through.
 */
using System;

namespace Obmevan.ForgeEngine.Common.Utils
{
    public static class DoubleHelper
    {
        public static double Round(this double v, int precision = 0)
        {
            if (double.IsNaN(v) || double.IsInfinity(v) || double.IsNegativeInfinity(v) || double.IsPositiveInfinity(v))
                return 0;
            //https://learn.microsoft.com/en-us/dotnet/api/system.decimal.maxvalue
            if (v >= 7.9228E+28 || v <= -7.9228E+28)
                return v;
            try
            {
                // Going through decimal gives exact midpoint results: 2.345 at precision 2 gives
                // 2.35, and 2.5 at precision 0 gives 3. NaN and infinities become 0, and values
                // beyond the decimal range come back unrounded.
                return (double)Math.Round((decimal)v, precision, MidpointRounding.AwayFromZero);
            }
            catch (OverflowException)
            {
                // This fallback uses Math.Round's default to-even rule, so a midpoint here rounds
                // to the even neighbour.
                return Math.Round(v, precision);
            }
        }

        public static double[] CloneArray(this double[] s)
        {
            if (s == null) return null;
            var count = s.Length;
            var r = new double[count];
            if (count > 0)
            {
                Array.Copy(s, r, count);
            }
            return r;
        }
    }
}
