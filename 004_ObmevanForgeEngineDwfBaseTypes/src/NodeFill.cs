/*
 * Wraps a single flag that the constructor stores as given.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeFill
    {
        public bool Fill { get; set; }

        public NodeFill(bool fill)
        {
            this.Fill = fill;
        }
    }
}
