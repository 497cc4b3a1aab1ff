/*
 * Line join styles; Joinstyle_Count counts the four real joins, and -1 marks an unset join.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types;

public enum EnumLineStyleJoinstyle
{
    Miter_Join = 0,
    Bevel_Join = 1,
    Round_Join = 2,
    Diamond_Join = 3,
    Joinstyle_Count = 4,
    Undefined_Joinstyle = -1
}
