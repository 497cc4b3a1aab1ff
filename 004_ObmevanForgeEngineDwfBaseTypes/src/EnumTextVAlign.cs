/*
 * Vertical text alignment lines, numbered upward from the descent line (0) to the ascent line (4).
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types;

public enum EnumTextVAlign
{
    Descentline = 0,
    Baseline = 1,
    Halfline = 2,
    Capline = 3,
    Ascentline = 4
}
