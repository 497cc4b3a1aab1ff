/*
 * Records a full font description: a name, charset, pitch and family enums, style flags and
 * numeric metrics. The constructor takes the three enums as raw bytes and casts them. Clone casts
 * them back to bytes so it can rebuild an equal object through the same constructor.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeFont
    {
        public string FontName { get; set; }
        public EnumFontCharset Charset { get; set; }
        public EnumFontPitch Pitch { get; set; }
        public EnumFontFamily Family { get; set; }
        public NodeFontStyle Style { get; set; }
        public int Height { get; set; }
        public ushort Rotation { get; set; }
        public ushort WidthScale { get; set; }
        public ushort Spacing { get; set; }
        public ushort Oblique { get; set; }
        public int Flags { get; set; }
        public ushort Fields { get; set; }

        public NodeFont(string fontName, byte charset, byte pitch,
            byte family, NodeFontStyle style, int height, ushort rotation,
            ushort widthScale, ushort spacing, ushort oblique, int flags, ushort fields)
        {
            this.FontName = fontName;
            // Casting a byte to an enum keeps any value, including codes the enum does not define,
            // so unknown codes survive a Clone round trip unchanged.
            this.Charset = (EnumFontCharset)charset;
            this.Pitch = (EnumFontPitch)pitch;
            this.Family = (EnumFontFamily)family;
            this.Style = style;
            this.Height = height;
            this.Rotation = rotation;
            this.WidthScale = widthScale;
            this.Spacing = spacing;
            this.Oblique = oblique;
            this.Flags = flags;
            this.Fields = fields;
        }

        public NodeFont Clone()
        {
            // Clone also copies Style, so the copy's style can change without affecting this font,
            // which means Style must be non-null here. The name string is shared, and strings
            // cannot be changed in place.
            return new NodeFont(this.FontName, (byte)this.Charset, (byte)this.Pitch, (byte)this.Family,
                this.Style.Clone(), this.Height, this.Rotation, this.WidthScale, this.Spacing, this.Oblique,
                this.Flags, this.Fields);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Lists eleven values in property order, ending with Flags, with Style shown through
            // its own ToString. Fields is not part of the text.
            return string.Format("({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10})", this.FontName,
                this.Charset, this.Pitch, this.Family, this.Style, this.Height, this.Rotation, this.WidthScale,
                this.Spacing, this.Oblique, this.Flags);
        }
    }
}
