/*
 * Merge modes whose values equal the WD_EXAO_SET_OPAQUE, SET_MERGE and SET_TRANSPARENT opcodes,
 * 309 to 311.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types;

public enum EnumMergeFormat
{
    Opaque = 309,
    Merge = 310,
    Transparent = 311,
}
