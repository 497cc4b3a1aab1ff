/*
 * Mutable record of a section: order, type and names, sheet properties nested under two string
 * keys, paper size and units, and paper clip and transform arrays. It has no constructor, so every
 * reference member starts null.
 */
using System;
using System.Collections.Generic;

namespace Obmevan.ForgeEngine.Dwf.Base.Types
{
    public class NodeSection
    {
        public int Order { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public Dictionary<string, Dictionary<string, string>> SheetProperties { get; set; }
        public double PaperWidth { get; set; }
        public double PaperHeight { get; set; }
        public string PaperUnits { get; set; }
        public double[] PaperClip { get; set; }
        public double[] Transform { get; set; }
    }
}
