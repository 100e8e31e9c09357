namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// The configuration the function groups are built with.
    /// </summary>
    public interface ISALConfiguration
    {
    }
}
