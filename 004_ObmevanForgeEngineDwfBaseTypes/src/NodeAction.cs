/*
 * Returned by IExportContext.OnSectionBegin to either process a section or skip it.
 */
namespace Obmevan.ForgeEngine.Dwf.Base.Types;

public enum NodeAction
{
    Proceed = 0,
    Skip = 1
}
