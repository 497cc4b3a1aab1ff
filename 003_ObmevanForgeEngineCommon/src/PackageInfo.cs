/*
 * Exposes fixed product metadata; ProductVersion parses VERSION_STRING anew on each read, and
 * ReleaseDate builds a fixed date.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Obmevan.ForgeEngine.Common
{
    static class PackageInfo
    {
        public const string VERSION_STRING = "1.9.1";

        public static string ProductName => "Obmevan Engine Common";

        public static Version ProductVersion => new Version(VERSION_STRING);

        public static DateTime ReleaseDate => new DateTime(2025, 02, 25);
    }
}
