namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// The action that wakes the instrument.
    /// </summary>
    public interface IWake : IAction
    {
    }
}
