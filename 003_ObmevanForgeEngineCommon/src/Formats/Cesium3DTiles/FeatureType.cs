namespace Obmevan.ForgeEngine.Common.Formats.Cesium3DTiles
{
    /// <summary>
    /// 3D Tiles export switches read by GeoreferencedSetting.Fit.
    /// </summary>
    public enum FeatureType
    {
        AutoAlignOriginToSiteCenter,
        EnableEmbedGeoreferencing,
    }
}
