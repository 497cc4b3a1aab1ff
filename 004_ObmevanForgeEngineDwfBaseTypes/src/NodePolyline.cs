/*
 * A polyline is a point set with no added state or behavior.
 */
using System.Collections.Generic;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodePolyline : NodePointSet
    {
        public NodePolyline(IList<NodeLogicalPoint> points)
            : base(points)
        {
        }
    }
}
