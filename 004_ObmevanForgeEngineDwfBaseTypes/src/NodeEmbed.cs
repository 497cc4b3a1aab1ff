/*
 * Plain holder of six string values for an embedded item. The parameterless constructor leaves
 * every one null until a caller sets it.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeEmbed
    {
        public string Type { get; set; }
        public string Subtype { get; set; }
        public string Options { get; set; }
        public string Description { get; set; }
        public string Filename { get; set; }
        public string Url { get; set; }

        public NodeEmbed()
        {
        }
    }
}
