namespace EvnoVex.Classes
{
    /// <summary>
    /// Application variables holder; callers only construct it.
    /// </summary>
    public class AppVariables
    {
    }
}
