/*
 * Holds bold, italic and underline flags, with a copy method and a readable text form.
 */
using System.Collections.Generic;
using System.Linq;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeFontStyle
    {
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underlined { get; set; }

        public NodeFontStyle(bool bold, bool italic, bool underlined)
        {
            this.Bold = bold;
            this.Italic = italic;
            this.Underlined = underlined;
        }

        public NodeFontStyle Clone()
        {
            return new NodeFontStyle(this.Bold, this.Italic, this.Underlined);
        }

        public override string ToString()
        {
            // Adds names in the fixed order Bold, Italic, Underlined and joins them with a slash,
            // so bold plus underlined gives "Bold/Underlined".
            List<string> items = new List<string>();
            if (Bold)
                items.Add("Bold");
            if (Italic)
                items.Add("Italic");
            if (Underlined)
                items.Add("Underlined");
            // With no flag set the text is "Default" rather than an empty string.
            if (items.Count == 0)
                items.Add("Default");
            return string.Join("/", items);
        }
    }
}
