namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A parameter of type double.
    /// </summary>
    public interface IParameterFloat
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        double Value { get; set; }
    }
}
