/*
 * Holds a text string at a position, optional overscore and underscore position lists, and an
 * array of bound points. Nothing is null-checked, so any of the reference values may be missing.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeText
    {
        public NodeLogicalPoint Position { get; set; }
        public string Text { get; set; }
        public NodeTextOptionScoring Overscore { get; set; }
        public NodeTextOptionScoring Underscore { get; set; }
        public NodeLogicalPoint[] Bounds { get; set; }

        public NodeText(NodeLogicalPoint position, string text,
            NodeTextOptionScoring overscore, NodeTextOptionScoring underscore,
            NodeLogicalPoint[] bounds)
        {
            this.Position = position;
            this.Text = text;
            this.Overscore = overscore;
            this.Underscore = underscore;
            this.Bounds = bounds;
        }
    }
}
