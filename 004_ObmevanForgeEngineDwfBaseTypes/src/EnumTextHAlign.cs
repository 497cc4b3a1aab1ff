/*
 * Horizontal text alignment, numbered 0 to 2 from left to right.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types;

public enum EnumTextHAlign
{
    Left = 0,
    Center = 1,
    Right = 2,
}
