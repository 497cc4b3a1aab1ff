/*
 * Chooses how a color is matched: not at all, or exactly or nearest in the 666 cube, optionally
 * then against the color map.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types;

public enum EnumColorMapMode
{
    No_Mapping = 0,
    Search_666_Color_Cube_Exact = 1,
    Search_666_Color_Cube_Nearest = 2,
    Search_666_Color_Cube_Exact_Then_Color_Map_Exact = 3,
    Search_666_Color_Cube_Exact_Then_Color_Map_Nearest = 4,
}
