/*
 * Describes an ellipse by a position, major and minor axis lengths, start and end values and a
 * tilt, all stored exactly as given.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeEllipse
    {
        public NodeLogicalPoint Position { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public uint Start { get; set; }
        public uint End { get; set; }
        public ushort Tilt { get; set; }

        public NodeEllipse(NodeLogicalPoint position, int major,
            int minor, uint start, uint end, ushort tilt)
        {
            this.Position = position;
            this.Major = major;
            this.Minor = minor;
            this.Start = start;
            this.End = end;
            this.Tilt = tilt;
        }

        /// <summary>
        /// Produces a parenthesized, comma-separated list of the six values in constructor order,
        /// with Position rendered by its own ToString.
        /// </summary>
        public override string ToString()
        {
            return string.Format("({0}, {1}, {2}, {3}, {4}, {5})", this.Position,
                this.Major, this.Minor, this.Start, this.End, this.Tilt);
        }
    }
}
