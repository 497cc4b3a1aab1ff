/*
 * Wraps a list of points and reports Count straight from that list, so a null list makes Count
 * throw. NodePointSet adds nothing and only forwards to the base constructor.
 */
using System.Collections.Generic;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodePointSetData
    {
        /// <summary>
        /// The setter is protected, so only derived types can replace the list.
        /// </summary>
        public IList<NodeLogicalPoint> Points { get; protected set; }

        public int Count
        {
            get { return this.Points.Count; }
        }

        public NodePointSetData(IList<NodeLogicalPoint> points)
        {
            this.Points = points;
        }
    }

    public class NodePointSet : NodePointSetData
    {
        public NodePointSet(IList<NodeLogicalPoint> points)
            : base(points)
        {
        }
    }
}
