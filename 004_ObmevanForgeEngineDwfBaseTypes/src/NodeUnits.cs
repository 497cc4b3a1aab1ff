/*
 * Pairs a units label with a required transform matrix. The label may be null, but the matrix may
 * not.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeUnits
    {
        public string Units { get; set; }
        public NodeMatrix Transform { get; set; }

        public NodeUnits(string units, NodeMatrix transform)
        {
            this.Units = units;
            this.Transform = transform ?? throw new ArgumentNullException(nameof(transform));
        }
    }
}
