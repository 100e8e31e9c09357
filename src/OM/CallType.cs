namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// Whether a call returns when its work is done or at once.
    /// </summary>
    public enum CallType
    {
        Synchronous,
        Asynchronous
    }
}
