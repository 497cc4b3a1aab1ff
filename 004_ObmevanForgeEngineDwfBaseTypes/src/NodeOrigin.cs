/*
 * Wraps one required origin point. Passing null throws ArgumentNullException.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeOrigin
    {
        public NodeLogicalPoint Origin { get; set; }

        public NodeOrigin(NodeLogicalPoint origin)
        {
            this.Origin = origin ?? throw new ArgumentNullException(nameof(origin));
        }
    }
}
