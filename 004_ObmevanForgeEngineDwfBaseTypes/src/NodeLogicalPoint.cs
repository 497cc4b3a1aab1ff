/*
 * A mutable integer point in a drawing's logical coordinates. ToString gives the two values in
 * parentheses with no space, for example (3,-7).
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    /// <summary>
    /// Point in the drawing's integer logical coordinates.
    /// </summary>
    public class NodeLogicalPoint
    {
        public int X { get; set; }
        public int Y { get; set; }

        public NodeLogicalPoint(int x, int y)
        {
            this.X = x;
            this.Y = y;
        }

        public override string ToString()
        {
            return string.Format("({0},{1})", this.X, this.Y);
        }
    }
}
