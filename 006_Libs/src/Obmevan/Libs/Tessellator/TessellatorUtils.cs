/*
 * Declares an empty public class with no members or state.
 */
namespace Obmevan.Libs.Tessellator;

public class TessellatorUtils
{
    
}
