/*
 * Holds character positions for a scoring line and prints them as, for example, (0,3,7). A null
 * array makes ToString throw.
 */
using System.Linq;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeTextOptionScoring
    {
        public ushort[] Positions { get; set; }

        public NodeTextOptionScoring(ushort[] positions)
        {
            this.Positions = positions;
        }

        public override string ToString()
        {
            return "(" + string.Join(",", Positions.Select(x => x.ToString())) + ")";
        }
    }
}
