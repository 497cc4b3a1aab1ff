/*
 * Calls each example in a fixed order under a header line. Run catches nothing, so an exception in
 * one example stops all the ones after it.
 */
using System;

namespace Examples
{
    /// <summary>
    /// Runs one short example per library part; each prints what the part computed.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            Run("001 Autodesk.WebServices", WebServicesExample.Run);
            Run("003 Obmevan.ForgeEngine.Common", CommonExample.Run);
            Run("004 Obmevan.ForgeEngine.Dwf.Base", DwfBaseExample.Run);
            Run("005 Obmevan.ForgeEngine.Georeferncing", GeoreferncingExample.Run);
            Run("006 Obmevan.Libs", LibsExample.Run);
            Run("007 Obmevan.Libs.Proj", ProjExample.Run);
            Run("008 Obmevan.ForgeEngine.LicenseProxy", LicenseProxyExample.Run);
        }

        /// <summary>
        /// Prints the header before the example runs, so any output or failure appears under its
        /// name.
        /// </summary>
        private static void Run(string name, Action example)
        {
            Console.WriteLine("== " + name);
            example();
        }
    }
}
