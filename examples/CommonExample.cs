/*
 * Exercises the Common part and prints each result on one line. It fits a GeoreferencedSetting
 * from a list of feature names and parses a list of features prefixed with + and -. It also builds
 * command-line text, rounds numbers and converts line endings.
 */
using Obmevan.ForgeEngine.Common.Formats.Cesium3DTiles;
using Obmevan.ForgeEngine.Common.Georeferenced;
using Obmevan.ForgeEngine.Common.Utils;
using System;

namespace Examples
{
    internal static class CommonExample
    {
        public static void Run()
        {
            var setting = new GeoreferencedSetting
            {
                Local = new ParameterLocal { Latitude = 39.92, Longitude = 116.46, OriginOffset = new[] { 1.0, 2.0, 3.0 } },
            };
            // The names are given in mixed case and include one unknown name, so the printout
            // shows how Fit deals with each; the next line reports whether Local was kept or
            // cleared.
            setting.Fit(new[] { "autoAlignOriginToSiteCenter", "EnableEmbedGeoreferencing", "unknown" });
            Console.WriteLine($"Fit: mode {setting.Mode}, Enu at ({setting.Enu.Latitude}, {setting.Enu.Longitude}), aligned {setting.Enu.AlignOriginToSitePlaneCenter}, Local {(setting.Local == null ? "cleared" : "kept")}");

            // A + prefix marks a feature as enabled and - as disabled; the third entry has neither
            // prefix.
            var features = new[] { "+EnableEmbedGeoreferencing", "-AutoAlignOriginToSiteCenter", "_ignored" }.ParseFeatureMap<FeatureType>();
            Console.WriteLine($"Features: embed enabled {features.IsFeatureEnabled(FeatureType.EnableEmbedGeoreferencing)}, align disabled {features.IsFeatureDisabled(FeatureType.AutoAlignOriginToSiteCenter)}");

            // One argument holds a space and another holds embedded quotes, so the printed text
            // shows how Create joins and quotes them.
            Console.WriteLine("Arguments: " + CommandLineArguments.Create("-i", @"C:\My Files\a.dgn", "say \"hi\""));
            // 2.675 has no exact binary form and is stored slightly below 2.675, which makes it a
            // test of rounding to 2 places; the NaN call shows what Round gives for NaN.
            Console.WriteLine($"Round: 2.675 -> {2.675.Round(2)}, NaN -> {double.NaN.Round()}");
            // Each \n is replaced with the two characters \n so that the converted line endings
            // can be seen in a single printed line.
            Console.WriteLine("Unix text: " + "a\r\nb\r\n".ToUnixFormat().Replace("\n", "\\n"));
        }
    }
}
