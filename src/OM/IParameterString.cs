namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A parameter of type string.
    /// </summary>
    public interface IParameterString
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        string Value { get; set; }
    }
}
