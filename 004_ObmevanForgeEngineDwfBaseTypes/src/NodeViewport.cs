/*
 * Names a viewport together with its contour set and units, and all three are required. The
 * constructor checks name, then contour, then units, and throws ArgumentNullException for the
 * first one that is null.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeViewport
    {
        public string Name { get; set; }
        public NodeContourSet Contour { get; set; }
        public NodeUnits Units { get; set; }

        public NodeViewport(string name, NodeContourSet contour,
            NodeUnits units)
        {
            this.Name = name ?? throw new ArgumentNullException(nameof(name));
            this.Contour = contour ?? throw new ArgumentNullException(nameof(contour));
            this.Units = units ?? throw new ArgumentNullException(nameof(units));
        }
    }
}
