/*
 * Tree node for an object instance, holding three identifying strings, its property list and its
 * child instances. It also has an optional DbId, which the constructor leaves null for later
 * assignment. Both lists are stored by reference, not copied, and none of the arguments are
 * checked.
 */
using System.Collections.Generic;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeObjectInstance
    {
        public string Id { get; set; }

        public string Object { get; set; }

        public string Node { get; set; }

        public List<NodeProperty> Properties { get; set; }

        public List<NodeObjectInstance> Children { get; set; }

        public int? DbId { get; set; }

        public NodeObjectInstance(string id, string obj, string node,
            List<NodeProperty> properties, List<NodeObjectInstance> children)
        {
            this.Id = id;
            this.Object = obj;
            this.Node = node;
            this.Properties = properties;
            this.Children = children;
        }

        public override string ToString()
        {
            return $"NodeObjectInstance({this.Id}/{this.Object}/{this.Node})";
        }
    }
}
