namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A parameter of type int.
    /// </summary>
    public interface IParameterInteger
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        int Value { get; set; }
    }
}
