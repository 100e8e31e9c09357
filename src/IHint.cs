namespace Rendario.Applications.SAL
{
    /// <summary>
    /// A hint on why a ready state has its value.
    /// </summary>
    public interface IHint
    {
    }
}
