namespace Obmevan.ForgeEngine.Common.Georeferenced
{
    /// <summary>
    /// Which point of the model is taken as the origin.
    /// </summary>
    public enum OriginType
    {
        Auto,
        Default,
        Internal,
        Project,
        Shared,
        Survey,
    }
}
