using System;
using System.Linq;

namespace AlneVel.Core.Utils
{
    /// <summary>
    /// The fixed install targets under the machine's ProgramData folder.
    /// </summary>
    public static class DriverUtil
    {
        /// <summary>
        /// %ProgramData%, or the common application data folder where it is not set.
        /// </summary>
        public static string ProgramData => Environment.GetEnvironmentVariable("ProgramData") ?? Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        public static string ProgramData_Addins_Revit => Under("Autodesk", "Revit", "Addins");

        public static string ProgramData_NwPlugins_Navisworks => Under("Autodesk", "Navisworks", "Plugins");

        public static string PragramData_TornetixMaster => Under("TornetixMaster");

        public static string PragramData_TornetixMaster_Cache => Under("TornetixMaster", "Cache");

        private static string Under(params string[] names)
        {
            return names.Aggregate(ProgramData, (folder, name) => StringUtil.Combine2(folder, name, @"\"));
        }
    }
}
