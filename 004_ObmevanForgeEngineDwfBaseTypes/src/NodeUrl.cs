/*
 * Wraps a required URL list and prints its items in the form {a, b}, each item using its own
 * ToString.
 */
using System;
using System.Linq;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeUrl
    {
        public NodeUrlList Urls { get; set; }

        public NodeUrl(NodeUrlList urls)
        {
            this.Urls = urls ?? throw new ArgumentNullException(nameof(urls));
        }

        public override string ToString()
        {
            // The setter still accepts null after construction, so ToString checks for it and
            // prints <null> instead of throwing.
            if (this.Urls == null)
                return "<null>";
            return "{" + string.Join(", ", this.Urls.Itmes.Select(x => x.ToString())) + "}";
        }
    }
}
