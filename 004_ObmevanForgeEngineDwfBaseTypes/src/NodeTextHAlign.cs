/*
 * Wraps a horizontal alignment cast from an integer. ToString gives the enum name, or the number
 * itself when the value is undefined.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeTextHAlign
    {
        public EnumTextHAlign Value { get; set; }

        public NodeTextHAlign(int value)
        {
            this.Value = (EnumTextHAlign)value;
        }

        public override string ToString()
        {
            return this.Value.ToString();
        }
    }
}
