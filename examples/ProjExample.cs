/*
 * Opens a PROJ context on a resource folder and creates WGS 84 and UTM zone 50N objects. It prints
 * the database path, the object types, the candidate operations between them and the first WKT
 * line. It also prints the geodesic distance between Beijing and Shanghai.
 */
using Obmevan.Libs.Proj;
using System;

namespace Examples
{
    internal static class ProjExample
    {
        public static void Run()
        {
            // The using blocks dispose in reverse order (utm50, wgs84, then the context), so the
            // objects are freed before their context; if Create gives null, disposal passes, but
            // the calls below throw.
            using (var context = new ProjContext("/usr/share/proj"))
            using (var wgs84 = context.Create("EPSG:4326"))
            using (var utm50 = context.Create("EPSG:32650"))
            {
                Console.WriteLine("Database: " + context.DatabasePath);
                Console.WriteLine($"Types: {wgs84.GetProjType()}, {utm50.GetProjType()}; coordinate system {context.GetCoordinateSystemType(utm50)}");
                var operations = context.GetOperations(wgs84, utm50);
                // operations[0] throws if PROJ finds no operation.
                Console.WriteLine($"Operations: {operations.Length}, first {operations[0]}");
                var wkt = context.AsWKT(utm50);
                // Prints only the first line of the WKT; if the text has no newline, IndexOf gives
                // -1 and Substring throws.
                Console.WriteLine("WKT: " + wkt.Substring(0, wkt.IndexOf('\n')));
                // Degrees are converted to radians as the distance call expects, and the metres
                // are divided by 1000 to print kilometres with one decimal.
                Console.WriteLine($"Distance Beijing-Shanghai: {wgs84.Distance(116.4 * Math.PI / 180, 39.9 * Math.PI / 180, 0, 121.47 * Math.PI / 180, 31.23 * Math.PI / 180, 0) / 1000:F1} km");
            }
        }
    }
}
