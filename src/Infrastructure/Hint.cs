namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// The default hint of a ready state.
    /// </summary>
    public class Hint : IHint
    {
    }
}
