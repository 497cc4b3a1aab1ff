/*
 * Holds a color-map mode, a palette index and an RGBA value. The constructor casts the raw integer
 * mode to the enum, which keeps undefined values, and it rejects a null RGBA.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeColor
    {
        public EnumColorMapMode Mode { get; set; }
        public int Index { get; set; }
        public NodeRGBA32 RGBA { get; set; }

        public NodeColor(int mode, int index, NodeRGBA32 rgba)
        {
            this.Mode = (EnumColorMapMode)mode;
            this.Index = index;
            this.RGBA = rgba ?? throw new ArgumentNullException(nameof(rgba));
        }
    }
}
