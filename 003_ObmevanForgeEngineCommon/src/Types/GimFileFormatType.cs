/*
 * Two enums that classify GIM files: static versus animated format, and basic versus design-asset
 * content.
 */
namespace Obmevan.ForgeEngine.Common.Types
{
    /// <summary>
    /// GIM文件格式类型(静态/动画)
    /// </summary>
    public enum GimFileFormatType
    {
        Static,
        Animation,
    }

    /// <summary>
    /// GIM文件内容类型(基础/设计资产)
    /// </summary>
    public enum GimFileContentType
    {
        Basic,
        DesignAsset,
    }
}
