namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// The offline configuration.
    /// </summary>
    public class SALConfiguration : ISALConfiguration
    {
    }
}
