/*
 * Drives LicenseSessionCLI through initialization, the hardware id and licence info with and
 * without a key. It loads a key from a temporary file and opens and disposes a session. Finally it
 * runs ProjToolset.TestRun to map two model points through a projected definition with an origin
 * offset. Each step prints what it got back.
 */
using Obmevan.ForgeEngine.Common.Georeferenced;
using Obmevan.ForgeEngine.LicenseProxy;
using System;
using System.IO;

namespace Examples
{
    internal static class LicenseProxyExample
    {
        public static void Run()
        {
            // Init is called before any other LicenseSessionCLI call.
            LicenseSessionCLI.Init();
            Console.WriteLine("Hardware id: " + LicenseSessionCLI.GetHardwareId());
            var info = LicenseSessionCLI.GetLicenseInfo("client-1", "Example");
            Console.WriteLine($"No key: activated {info.IsActivated}, mode {info.LicenseMode}, status '{info.LicenseStatus}'");

            // The key is written to a temporary file, read back through LoadLicenseKeyFromFile and
            // the file is deleted before the key is used.
            var keyFile = Path.GetTempFileName();
            File.WriteAllText(keyFile, "EXAMPLE-KEY-TEXT\n");
            var key = LicenseSessionCLI.LoadLicenseKeyFromFile(keyFile);
            File.Delete(keyFile);
            info = LicenseSessionCLI.GetLicenseInfo("client-1", "Example", key);
            Console.WriteLine($"Key '{key}': activated {info.IsActivated}, status '{info.LicenseStatus}'");

            var session = new LicenseSessionCLI("client-1", "Example", "1.0", key);
            Console.WriteLine($"Session {session.ClientId}/{session.AppName}/{session.AppVersion}: valid {session.IsValid}, trial {session.IsTrial}");
            // The properties are read again after Dispose to show what a disposed session reports.
            session.Dispose();
            Console.WriteLine($"Disposed: names '{session.ClientId}', valid {session.IsValid}");

            // EPSG:32650 is WGS 84 / UTM zone 50N; the offset moves the model origin to easting
            // 500000, northing 4400000 and height 50.
            var p = new ParameterProj { ProjectedDefinition = "EPSG:32650", OriginOffset = new[] { 500000.0, 4400000.0, 50.0 } };
            // The six doubles are two model points of x, y, z; when TestRun returns false, nothing
            // is printed.
            if (ProjToolset.TestRun("/usr/share/proj", p, new[] { 0.0, 0.0, 0.0, 1000.0, 1000.0, 10.0 }, out var projected, out var world))
                for (var i = 0; i < world.Length; i += 3)
                    Console.WriteLine($"Model point {i / 3}: projected ({projected[i]}, {projected[i + 1]}, {projected[i + 2]}) -> world ({world[i]:F6}, {world[i + 1]:F6}, {world[i + 2]})");
        }
    }
}
