/*
 * Wraps a flat array of doubles as a matrix. The array is required and kept by reference, and no
 * length is enforced.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeMatrix
    {
        public double[] Elements { get; set; }

        public NodeMatrix(double[] elements)
        {
            this.Elements = elements ?? throw new ArgumentNullException(nameof(elements));
        }

        public override string ToString()
        {
            // Invariant culture keeps the decimal point a dot, so it cannot clash with the list
            // commas, for example {1,0,0,1}.
            return "{" +
                   string.Join(",",
                       this.Elements.Select(x => x.ToString(CultureInfo.InvariantCulture))) +
                   "}";
        }
    }
}
