namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A parameter of type bool.
    /// </summary>
    public interface IParameterBoolean
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        bool Value { get; set; }
    }
}
