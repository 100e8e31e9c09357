using System;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A control item of type bool.
    /// </summary>
    public interface IControlItemBoolean : ITargetValue<bool>, IActualValue<bool>, IControllable
    {
        /// <summary>
        /// Sets the target value.
        /// </summary>
        void SetTargetValue(bool value, CallType callType);

        /// <summary>
        /// Raised when the item's abortability has changed.
        /// </summary>
        event EventHandler<EventArgs<bool>> AbortableChanged;

        /// <summary>
        /// Raised when setting the target value failed.
        /// </summary>
        event EventHandler<EventArgs<int>> Error;

        /// <summary>
        /// Raised when setting the target value has finished.
        /// </summary>
        event EventHandler Finished;
    }
}
