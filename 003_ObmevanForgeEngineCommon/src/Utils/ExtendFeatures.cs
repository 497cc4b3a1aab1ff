/*
 * Lists extra feature names as string constants whose values equal their own member names, taken
 * via nameof.
 */
namespace Obmevan.ForgeEngine.Common.Utils
{
    /// <summary>
    /// 扩展特性
    /// </summary>
    public static class ExtendFeatures
    {
        public static readonly string RenderingPerformancePreferred = nameof(RenderingPerformancePreferred);

        public static readonly string DisableMeshSimplifier = nameof(DisableMeshSimplifier);
    }
}
