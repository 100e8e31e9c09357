using System;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// An item with an actual value.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public interface IActualValue<T>
    {
        /// <summary>
        /// Gets the actual value.
        /// </summary>
        T ActualValue { get; }

        /// <summary>
        /// Raised when the actual value has changed.
        /// </summary>
        event EventHandler<EventArgs<T>> ActualValueChanged;
    }
}
