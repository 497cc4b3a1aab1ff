/*
 * Pairs a view box with its name. Neither value is checked for null.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeNamedView
    {
        public NodeLogicalBox View { get; set; }

        public string Name { get; set; }

        public NodeNamedView(NodeLogicalBox view, string name)
        {
            this.View = view;
            this.Name = name;
        }
    }
}
