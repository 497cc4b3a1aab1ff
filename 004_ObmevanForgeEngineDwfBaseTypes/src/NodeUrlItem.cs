/*
 * One link entry made of an index, an address and a friendly name. ToString prints it as
 * [index]name<address>, with the name coming before the address.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeUrlItem
    {
        public int Index { get; set; }

        public string Address { get; set; }
        public string FriendlyName { get; set; }

        public NodeUrlItem(int index, string address, string friendlyName)
        {
            this.Index = index;
            this.Address = address;
            this.FriendlyName = friendlyName;
        }

        public override string ToString()
        {
            return $"[{this.Index}]{this.FriendlyName}<{this.Address}>";
        }
    }
}
