/*
 * Holds a merge format cast from a raw integer, kept even if undefined.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeMergeControl
    {
        public EnumMergeFormat Format { get; set; }

        public NodeMergeControl(int format)
        {
            this.Format = (EnumMergeFormat)format;
        }
    }
}
