using Obmevan.ForgeEngine.Dwf.Base;
using Obmevan.ForgeEngine.Dwf.Base.Types;
using System;
using System.Collections.Generic;
using Xunit;

namespace Tests.DwfBase
{
    public class NodeTests
    {
        [Fact]
        public void NodesCheckArgumentsCastEnumsAndPrint()
        {
            // Constructors reject null references with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new NodeOrigin(null));
            Assert.Throws<ArgumentNullException>(() => new NodeColor(0, 0, null));
            Assert.Throws<ArgumentNullException>(() => new NodeViewport("v", null, new NodeUnits("m", new NodeMatrix(new double[16]))));

            // Integer codes are cast to the enum without a range check, so 99 survives as
            // (EnumLineStyleCapstyle)99.
            var line = new NodeLineStyle(true, 1.5, 1, 2, 99, 0, 1, 0, 0);
            Assert.Equal((EnumLineStyleCapstyle)99, line.DashStartCap);

            var box = new NodeLogicalBox(new NodeLogicalPoint(1, 2), new NodeLogicalPoint(3, 4));
            // A box prints as {(min)-(max)}.
            Assert.Equal("{(1,2)-(3,4)}", box.ToString());
            Assert.Equal("((5,6), 20, 10, 0, 65535, 0)", new NodeEllipse(new NodeLogicalPoint(5, 6), 20, 10, 0, 65535, 0).ToString());
            // Components pack low byte first: 1,2,3,4 becomes 0x04030201, printed without the
            // leading zero.
            Assert.Equal("(#4030201: 1,2,3,4)", new NodeRGBA32(1, 2, 3, 4).ToString());
            // A style with no flags set prints "Default".
            Assert.Equal("Default", new NodeFontStyle(false, false, false).ToString());
            Assert.Equal(2, new NodePolyline(new List<NodeLogicalPoint> { new NodeLogicalPoint(0, 0), new NodeLogicalPoint(1, 1) }).Count);
        }

        [Fact]
        public void FontCloneIsDeep()
        {
            var font = new NodeFont("Arial", 0, 2, 0x20, new NodeFontStyle(true, true, false), 12, 900, 1024, 10, 0, 3, 7);
            var copy = font.Clone();
            // Clone must copy Style too. Clearing Bold on the copy leaves the original bold, and
            // only the style text in ToString changes.
            copy.Style.Bold = false;
            Assert.True(font.Style.Bold);
            Assert.Equal(font.ToString().Replace("Bold/Italic", "Italic"), copy.ToString());
            Assert.Equal(7, copy.Fields);
            Assert.Equal(EnumFontFamily.FAMILY_SWISS, copy.Family);
        }

        [Fact]
        public void ExportContextReceivesWhatTheReaderHandsIt()
        {
            var context = new RecordingContext();
            // The calls go through the interface, the same way the reader makes them.
            IExportContext reader = context;
            // The value returned from OnSectionBegin decides whether a section is read or skipped.
            Assert.Equal(NodeAction.Skip, reader.OnSectionBegin(new NodeSection { Name = "skip me" }));
            reader.OnLineWeight(new NodeLineWeight(3));
            Assert.Equal(3, context.LineWeight);
        }

        /// <summary>
        /// Implements every IExportContext callback. Only section filtering and line weight do
        /// anything; the rest ignore their input.
        /// </summary>
        private class RecordingContext : IExportContext
        {
            public int LineWeight;
            public bool Start() => true;
            public bool IsCanceled() => false;
            public NodeAction OnSectionBegin(NodeSection section) => section.Name == "skip me" ? NodeAction.Skip : NodeAction.Proceed;
            public void OnObject(int type, int id, int result) { }
            public void OnPolyline(NodePolyline polyline) { }
            public void OnImage(NodeImage image) { }
            public void OnPngGroup4Image(NodePngGroup4Image image) { }
            public void OnMergeControl(NodeMergeControl mergeControl) { }
            public void OnGroupBegin(NodeGroupBegin groupBegin) { }
            public void OnGroupEnd(NodeGroupEnd groupEnd) { }
            public void OnEmbed(NodeEmbed embed) { }
            public void OnColor(NodeColor color) { }
            public void OnFill(NodeFill fill) { }
            public void OnUrl(NodeUrl url) { }
            public void OnContourSet(NodeContourSet contourSet) { }
            public void OnUnits(NodeUnits units) { }
            public void OnViewport(NodeViewport viewport) { }
            public void OnObjectName(NodeObjectNode objectNode) { }
            public void OnLineWeight(NodeLineWeight lineWeight) => LineWeight = lineWeight.Weight;
            public void OnLineStyle(NodeLineStyle lineStyle) { }
            public void OnFont(NodeFont font) { }
            public void OnTextVAlign(NodeTextVAlign align) { }
            public void OnTextHAlign(NodeTextHAlign align) { }
            public void OnOutlineEllipse(NodeEllipse ellipse) { }
            public void OnFilledEllipse(NodeEllipse ellipse) { }
            public void OnNamedView(NodeNamedView namedView) { }
            public void OnText(NodeText text) { }
            public void OnDeprecated(string action) { }
            public void OnObjectInstances(List<NodeObjectInstance> objectInstances) { }
            public void OnSectionEnd() { }
            public void Finish() { }
        }
    }
}
