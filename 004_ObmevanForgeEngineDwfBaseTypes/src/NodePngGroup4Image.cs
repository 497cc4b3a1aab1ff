/*
 * Holds an image together with its pixel bytes: size in rows and columns, a format code cast from
 * a byte, an identifier, a data size, the raw buffer, two corner points and a resolution.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodePngGroup4Image
    {
        public ushort Rows { get; set; }
        public ushort Columns { get; set; }
        public EnumPngGroup4ImageFormat Format { get; set; }
        public int Identifier { get; set; }
        public int DataSize { get; set; }
        public byte[] Buffer { get; set; }
        public NodeLogicalPoint MinCorner { get; set; }
        public NodeLogicalPoint MaxCorner { get; set; }
        public int Dpi { get; set; }

        public NodePngGroup4Image(ushort rows, ushort columns, byte format,
            int identifier, int dataSize, byte[] buffer,
            NodeLogicalPoint minCorner, NodeLogicalPoint maxCorner, int dpi)
        {
            this.Rows = rows;
            this.Columns = columns;
            this.Format = (EnumPngGroup4ImageFormat)format;
            this.Identifier = identifier;
            this.DataSize = dataSize;
            // The buffer and both corners must be non-null. DataSize is stored on its own and is
            // not compared with Buffer.Length.
            this.Buffer = buffer ?? throw new ArgumentNullException(nameof(buffer));
            this.MinCorner = minCorner ?? throw new ArgumentNullException(nameof(minCorner));
            this.MaxCorner = maxCorner ?? throw new ArgumentNullException(nameof(maxCorner));
            this.Dpi = dpi;
        }
    }
}
