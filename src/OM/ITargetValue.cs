using System;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// An item with a target value.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public interface ITargetValue<T>
    {
        /// <summary>
        /// Raised when the target value has changed.
        /// </summary>
        event EventHandler<EventArgs<T>> TargetValueChanged;
    }
}
