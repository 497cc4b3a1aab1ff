namespace AlneVel.Core.Service
{
    /// <summary>
    /// The base of the program's services.
    /// </summary>
    public abstract class BaseService
    {
    }
}
