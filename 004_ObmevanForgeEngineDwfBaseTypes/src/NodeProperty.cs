/*
 * Holds one property as five strings: name, value, category, type and units. All five are stored
 * unchecked and may be null.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeProperty
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Category { get; set; }
        public string Type { get; set; }
        public string Units { get; set; }

        public NodeProperty(string name, string value, string category,
            string type, string units)
        {
            this.Name = name;
            this.Value = value;
            this.Category = category;
            this.Type = type;
            this.Units = units;
        }

        public override string ToString()
        {
            // Interpolation prints null members as empty text, for example (Width, 12, , , mm).
            return $"({Name}, {Value}, {Category}, {Type}, {Units})";
        }
    }
}
