/*
 * PNG and Group 4 formats; values equal the image extension opcodes 13, 9 and 12.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types;

public enum EnumPngGroup4ImageFormat
{
    Group4X_Mapped = 13,
    Group4 = 9,
    PNG = 12,
}
