namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    /// <summary>
    /// Line weight in logical units.
    /// </summary>
    public class NodeLineWeight
    {
        public int Weight { get; set; }

        public NodeLineWeight(int weight)
        {
            this.Weight = weight;
        }
    }
}
