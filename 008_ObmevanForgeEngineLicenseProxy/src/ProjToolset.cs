/*
 * Forwards a projection test run to Dgn.ProjToolset, returning its success flag and its projected
 * and world arrays unchanged.
 */
using Obmevan.ForgeEngine.Common.Georeferenced;

namespace Obmevan.ForgeEngine.LicenseProxy
{
    public class ProjToolset
    {
        public static bool TestRun(string projLibPath, ParameterProj p, double[] dataModel, out double[] dataProjected, out double[] dataWorld)
        {
            return Dgn.ProjToolset.TestRun(projLibPath, p, dataModel, out dataProjected, out dataWorld);
        }
    }
}
