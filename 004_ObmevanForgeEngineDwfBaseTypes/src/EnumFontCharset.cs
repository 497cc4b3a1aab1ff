/*
 * Names font character sets by numeric code. The byte base type keeps every value within 0 to 255,
 * and the codes are sparse, so a byte cast to this type may match none of these names.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types;

public enum EnumFontCharset : byte
{
    CHARSET_ANSI = 0,
    CHARSET_DEFAULT = 1,
    CHARSET_SYMBOL = 2,
    CHARSET_MAC = 77,
    CHARSET_UNICODE = 87,
    CHARSET_SHIFTJIS = 128,
    CHARSET_HANGEUL = 129,
    CHARSET_JOHAB = 130,
    CHARSET_GB2312 = 134,
    CHARSET_CHINESEBIG5 = 136,
    CHARSET_GREEK = 161,
    CHARSET_TURKISH = 162,
    CHARSET_VIETNAMESE = 163,
    CHARSET_HEBREW = 177,
    CHARSET_ARABIC = 178,
    CHARSET_BALTIC = 186,
    CHARSET_RUSSIAN = 204,
    CHARSET_THAI = 222,
    CHARSET_EASTEUROPE = 238,
    CHARSET_OEM = 255,
}
