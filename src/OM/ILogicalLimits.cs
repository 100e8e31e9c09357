using System;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// An item with logical limits.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public interface ILogicalLimits<T>
    {
        /// <summary>
        /// Raised when the logical limits have changed.
        /// </summary>
        event EventHandler<EventArgs<Limits<T>>> LogicalLimitsChanged;
    }
}
