namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// The action that puts the instrument to sleep.
    /// </summary>
    public interface ISleep : IAction
    {
    }
}
