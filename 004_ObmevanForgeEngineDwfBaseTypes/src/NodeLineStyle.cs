/*
 * Groups line-drawing settings: an adapt-patterns flag, a pattern scale, cap styles for both ends
 * of lines and dashes, a join style and two miter values. The constructor takes the caps and the
 * join as raw integers and casts them to enums without checking that a value is defined.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeLineStyle
    {
        public bool AdaptPatterns { get; set; }
        public double PatternScale { get; set; }
        public EnumLineStyleCapstyle LineStartCap { get; set; }
        public EnumLineStyleCapstyle LineEndCap { get; set; }
        public EnumLineStyleCapstyle DashStartCap { get; set; }
        public EnumLineStyleCapstyle DashEndCap { get; set; }
        public EnumLineStyleJoinstyle LineJoin { get; set; }
        public ushort MiterAngle { get; set; }
        public ushort MiterLength { get; set; }

        public NodeLineStyle(bool adaptPatterns, double patternScale,
            int lineStartCap, int lineEndCap, int dashStartCap, int dashEndCap,
            int lineJoin, ushort miterAngle, ushort miterLength)
        {
            this.AdaptPatterns = adaptPatterns;
            this.PatternScale = patternScale;
            this.LineStartCap = (EnumLineStyleCapstyle)lineStartCap;
            this.LineEndCap = (EnumLineStyleCapstyle)lineEndCap;
            this.DashStartCap = (EnumLineStyleCapstyle)dashStartCap;
            this.DashEndCap = (EnumLineStyleCapstyle)dashEndCap;
            this.LineJoin = (EnumLineStyleJoinstyle)lineJoin;
            this.MiterAngle = miterAngle;
            this.MiterLength = miterLength;
        }

        public override string ToString()
        {
            // Prints eight of the nine values and leaves out LineJoin, so items three to six are
            // the four caps and items seven and eight are the miter angle and length. PatternScale
            // is formatted with the current culture, so its decimal separator can vary.
            return string.Format("({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7})", this.AdaptPatterns,
                this.PatternScale,
                this.LineStartCap, this.LineEndCap, this.DashStartCap, this.DashEndCap,
                this.MiterAngle, this.MiterLength);
        }
    }
}
