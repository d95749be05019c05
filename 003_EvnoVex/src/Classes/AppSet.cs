namespace EvnoVex.Classes
{
    /// <summary>
    /// Application settings holder; callers only construct it.
    /// </summary>
    public class AppSet
    {
    }
}
