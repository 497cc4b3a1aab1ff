/*
 * Prints a few GeoStrings members, each label followed by its values, to show the text they hold.
 */
using Obmevan.ForgeEngine.Georeferncing;
using System;

namespace Examples
{
    internal static class GeoreferncingExample
    {
        public static void Run()
        {
            Console.WriteLine($"{GeoStrings.GeoreferencedMode}: {GeoStrings.GeoreferencedModeEnu}, {GeoStrings.GeoreferencedModeProj}");
            Console.WriteLine($"{GeoStrings.OriginLocation}: {GeoStrings.OriginTypeSurvey}; {GeoStrings.GcsCGCS2000}, {GeoStrings.UnitMetre}");
        }
    }
}
