namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// The state of an action.
    /// </summary>
    public enum ActionState
    {
        Idle,
        Running
    }
}
