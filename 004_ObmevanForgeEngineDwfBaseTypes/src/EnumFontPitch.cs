/*
 * Font pitch sits in the low two bits; AND with PITCH_BITS (3) extracts it.
 */
using System;

namespace Obmevan.ForgeEngine.Dwf.Base.Types;

[Flags]
public enum EnumFontPitch : byte
{
    PITCH_DEFAULT = 0,
    PITCH_FIXED = 1,
    PITCH_VARIABLE = 2,

    PITCH_BITS = 3
}
