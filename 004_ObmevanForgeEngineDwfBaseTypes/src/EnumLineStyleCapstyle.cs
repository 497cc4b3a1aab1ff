/*
 * Line end caps; Capstyle_Count counts the four real caps, and -1 marks an unset cap.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types;

public enum EnumLineStyleCapstyle
{
    Butt_Cap = 0,
    Square_Cap = 1,
    Round_Cap = 2,
    Diamond_Cap = 3,
    Capstyle_Count = 4,
    Undefined_Capstyle = -1
}
