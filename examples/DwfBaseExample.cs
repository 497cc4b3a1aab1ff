/*
 * Acts as a DWF reader, calling an IExportContext in the order Start, section begin, node
 * callbacks, section end and Finish. PrintingContext prints the callback name and a summary of
 * each node. Node callbacks are sent only while the section is accepted. The second half checks
 * Polygon2 containment in both directions between a square and a triangle.
 */
using Obmevan.ForgeEngine.Dwf.Base;
using Obmevan.ForgeEngine.Dwf.Base.Types;
using System;
using System.Collections.Generic;

namespace Examples
{
    /// <summary>
    /// Plays the reader's part: hands a few nodes to a small export context that prints what arrives.
    /// </summary>
    internal static class DwfBaseExample
    {
        public static void Run()
        {
            IExportContext context = new PrintingContext();
            // If Start returns false, nothing else is sent, not even Finish.
            if (!context.Start()) return;
            // Nodes go out only when the context answers Proceed; OnSectionEnd sits in the same
            // branch, so every end is paired with a begin.
            if (context.OnSectionBegin(new NodeSection { Order = 1, Name = "Sheet1", Type = "ePlot" }) == NodeAction.Proceed)
            {
                // The colour is opaque red given as RGBA 255, 0, 0, 255.
                context.OnColor(new NodeColor(0, 7, new NodeRGBA32(255, 0, 0, 255)));
                context.OnLineWeight(new NodeLineWeight(3));
                // A polyline with two points, from (0,0) to (100,50).
                context.OnPolyline(new NodePolyline(new List<NodeLogicalPoint> { new NodeLogicalPoint(0, 0), new NodeLogicalPoint(100, 50) }));
                context.OnFont(new NodeFont("Arial", 0, 2, 0x20, new NodeFontStyle(true, false, false), 12, 0, 1024, 0, 0, 0, 0));
                context.OnOutlineEllipse(new NodeEllipse(new NodeLogicalPoint(50, 50), 20, 10, 0, 65535, 0));
                context.OnSectionEnd();
            }
            // Finish runs whether or not the section was accepted, but only after Start succeeded.
            context.Finish();

            // Outer is the square with corners (0,0) and (10,10).
            var outer = new Polygon2();
            outer.OnPoint(0, 0); outer.OnPoint(10, 0); outer.OnPoint(10, 10); outer.OnPoint(0, 10);
            // Inner is the triangle (2,2), (8,2), (8,8), which lies wholly inside the square; the
            // next line asks In both ways round.
            var inner = new Polygon2();
            inner.OnPoint(2, 2); inner.OnPoint(8, 2); inner.OnPoint(8, 8);
            Console.WriteLine($"Polygon2: triangle in square {inner.In(outer)}, square in triangle {outer.In(inner)}");
        }

        /// <summary>
        /// Prints every callback, accepts every section with Proceed and never cancels, so it sees
        /// every node a reader sends.
        /// </summary>
        private class PrintingContext : IExportContext
        {
            /// <summary>
            /// The node is formatted through its ToString; an empty string leaves nothing after the
            /// colon.
            /// </summary>
            private static void Print(string callback, object node) => Console.WriteLine($"{callback}: {node}");

            /// <summary>
            /// Returning true lets the caller go on to the section.
            /// </summary>
            public bool Start() { Print("Start", ""); return true; }
            /// <summary>
            /// Always false, so a reader polling this would never stop early.
            /// </summary>
            public bool IsCanceled() => false;
            public NodeAction OnSectionBegin(NodeSection section) { Print("Section", section.Name); return NodeAction.Proceed; }
            public void OnObject(int type, int id, int result) => Print("Object", $"{type}/{id}/{result}");
            /// <summary>
            /// The points are joined with spaces, each formatted by its own ToString.
            /// </summary>
            public void OnPolyline(NodePolyline polyline) => Print("Polyline", string.Join(" ", polyline.Points));
            public void OnImage(NodeImage image) => Print("Image", image);
            public void OnPngGroup4Image(NodePngGroup4Image image) => Print("PngGroup4Image", image);
            public void OnMergeControl(NodeMergeControl mergeControl) => Print("MergeControl", mergeControl);
            public void OnGroupBegin(NodeGroupBegin groupBegin) => Print("GroupBegin", groupBegin);
            public void OnGroupEnd(NodeGroupEnd groupEnd) => Print("GroupEnd", groupEnd);
            public void OnEmbed(NodeEmbed embed) => Print("Embed", embed);
            public void OnColor(NodeColor color) => Print("Color", $"{color.Mode} {color.Index} {color.RGBA}");
            public void OnFill(NodeFill fill) => Print("Fill", fill);
            public void OnUrl(NodeUrl url) => Print("Url", url);
            public void OnContourSet(NodeContourSet contourSet) => Print("ContourSet", contourSet);
            public void OnUnits(NodeUnits units) => Print("Units", units.Units);
            public void OnViewport(NodeViewport viewport) => Print("Viewport", viewport.Name);
            public void OnObjectName(NodeObjectNode objectNode) => Print("ObjectName", objectNode);
            public void OnLineWeight(NodeLineWeight lineWeight) => Print("LineWeight", lineWeight.Weight);
            public void OnLineStyle(NodeLineStyle lineStyle) => Print("LineStyle", lineStyle);
            public void OnFont(NodeFont font) => Print("Font", font);
            public void OnTextVAlign(NodeTextVAlign align) => Print("TextVAlign", align);
            public void OnTextHAlign(NodeTextHAlign align) => Print("TextHAlign", align);
            public void OnOutlineEllipse(NodeEllipse ellipse) => Print("OutlineEllipse", ellipse);
            public void OnFilledEllipse(NodeEllipse ellipse) => Print("FilledEllipse", ellipse);
            public void OnNamedView(NodeNamedView namedView) => Print("NamedView", namedView);
            public void OnText(NodeText text) => Print("Text", text);
            public void OnDeprecated(string action) => Print("Deprecated", action);
            /// <summary>
            /// Prints only the number of instances, not the instances themselves.
            /// </summary>
            public void OnObjectInstances(List<NodeObjectInstance> objectInstances) => Print("ObjectInstances", objectInstances.Count);
            public void OnSectionEnd() => Print("SectionEnd", "");
            public void Finish() => Print("Finish", "");
        }
    }
}
