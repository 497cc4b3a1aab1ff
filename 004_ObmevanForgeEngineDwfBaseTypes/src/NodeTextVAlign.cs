/*
 * Wraps a vertical alignment cast from an integer. ToString gives the enum name, or the number
 * itself when the value is undefined.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeTextVAlign
    {
        public EnumTextVAlign Value { get; set; }

        public NodeTextVAlign(int value)
        {
            this.Value = (EnumTextVAlign)value;
        }

        public override string ToString()
        {
            return this.Value.ToString();
        }
    }
}
