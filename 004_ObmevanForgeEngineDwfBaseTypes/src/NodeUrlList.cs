/*
 * Holds the required list of URL items under the property spelled Itmes, which NodeUrl reads when
 * it prints.
 */
using System;
using System.Collections.Generic;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeUrlList
    {
        public IList<NodeUrlItem> Itmes { get; set; }

        public NodeUrlList(IList<NodeUrlItem> itmes)
        {
            this.Itmes = itmes ?? throw new ArgumentNullException(nameof(itmes));
        }
    }
}
