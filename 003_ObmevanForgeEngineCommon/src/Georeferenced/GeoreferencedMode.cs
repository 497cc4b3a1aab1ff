namespace Obmevan.ForgeEngine.Common.Georeferenced
{
    /// <summary>
    /// Georeferencing mode; each member selects the parameter block of the same name.
    /// </summary>
    public enum GeoreferencedMode
    {
        Auto,
        Enu,
        Local,
        Proj,
    }
}
