/*
 * Two marker types that open and close a group. The opening one carries a required path name, and
 * the closing one carries nothing.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeGroupBegin
    {
        public string PathName { get; set; }

        public NodeGroupBegin(string pathName)
        {
            this.PathName = pathName ?? throw new ArgumentNullException(nameof(pathName));
        }
    }

    public class NodeGroupEnd
    {
        public NodeGroupEnd()
        {
        }
    }
}
