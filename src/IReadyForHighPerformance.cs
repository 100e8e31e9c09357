using Rendario.Applications.SAL.OM;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Whether the instrument is ready for high performance processing.
    /// </summary>
    public interface IReadyForHighPerformance : IActualValue<bool>
    {
        /// <summary>
        /// Gets the Hint.
        /// </summary>
        IHint Hint { get; }
    }
}
