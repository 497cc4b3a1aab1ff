/*
 * Font family codes sit in bits 4 to 6 of a byte; AND with FAMILY_BITS (0x70) extracts them.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types;

[Flags]
public enum EnumFontFamily : byte
{
    FAMILY_UNKNOWN = 0,
    FAMILY_ROMAN = 16,
    FAMILY_SWISS = 32,
    FAMILY_MODERN = 48,
    FAMILY_SCRIPT = 64,
    FAMILY_DECORATIVE = 80,

    FAMILY_BITS = 0x70
}
