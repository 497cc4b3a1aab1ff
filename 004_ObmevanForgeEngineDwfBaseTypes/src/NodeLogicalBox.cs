/*
 * Box given by a minimum and a maximum point. ToString prints it as {min-max}, where the doubled
 * braces in the format produce literal braces.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeLogicalBox
    {
        public NodeLogicalPoint Min { get; set; }
        public NodeLogicalPoint Max { get; set; }

        public NodeLogicalBox(NodeLogicalPoint min, NodeLogicalPoint max)
        {
            this.Min = min;
            this.Max = max;
        }

        public override string ToString()
        {
            return string.Format("{{{0}-{1}}}", this.Min, this.Max);
        }
    }
}
