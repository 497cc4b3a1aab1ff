/*
 * Stores a color as four bytes. The empty constructor leaves all four at zero.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeRGBA32
    {
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public byte A { get; set; }

        public NodeRGBA32()
        {
        }

        public NodeRGBA32(byte r, byte g, byte b, byte a)
        {
            this.R = r;
            this.G = g;
            this.B = b;
            this.A = a;
        }

        public override string ToString()
        {
            // Packs A into the highest byte and R into the lowest, so R=255, G=0, B=0, A=255
            // prints as #FF0000FF. Leading zero bytes disappear because {0:X} sets no width.
            var rgba32 = (A << 24) | (B << 16) | (G << 8) | (R);
            return string.Format("(#{0:X}: {1},{2},{3},{4})", rgba32,
                this.R, this.G, this.B, this.A);
        }
    }
}
