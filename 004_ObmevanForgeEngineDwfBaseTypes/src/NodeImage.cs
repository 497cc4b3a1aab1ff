/*
 * Header for an image: row and column counts, a format code cast from a byte with no range check,
 * and a data size. No pixel bytes are held here.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeImage
    {
        public ushort Rows { get; set; }
        public ushort Columns { get; set; }
        public EnumImageFormat Format { get; set; }
        public int DataSize { get; set; }

        public NodeImage(ushort rows, ushort columns, byte format,
            int dataSize)
        {
            this.Rows = rows;
            this.Columns = columns;
            this.Format = (EnumImageFormat)format;
            this.DataSize = dataSize;
        }
    }
}
