/*
 * Raster image formats; values 2 to 8 equal the matching WD_IMAGE_*_EXT_OPCODE constants.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types;

public enum EnumImageFormat
{
    Bitonal_Mapped = 2,
    Group3X_Mapped = 3,
    Indexed = 4,
    Mapped = 5,
    RGB = 6,
    RGBA = 7,
    JPEG = 8,
}
