/*
 * Pairs a node name with its number. ToString puts the number first, for example
 * NodeObjectNode(3/Wall).
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeObjectNode
    {
        public string NodeName { get; set; }

        public int NodeNum { get; set; }

        public NodeObjectNode(string nodeName, int nodeNum)
        {
            this.NodeName = nodeName;
            this.NodeNum = nodeNum;
        }

        public override string ToString()
        {
            return $"NodeObjectNode({NodeNum}/{NodeName})";
        }
    }
}
