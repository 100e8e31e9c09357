using Rendario.Applications.SAL.OM;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Whether the instrument is ready for processing.
    /// </summary>
    public interface IReadyForProcessing : IActualValue<bool>
    {
        /// <summary>
        /// Gets the Hint.
        /// </summary>
        IHint Hint { get; }
    }
}
