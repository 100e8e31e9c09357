using System;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A control item of type int.
    /// </summary>
    public interface IControlItemInteger : ITargetValue<int>, IActualValue<int>, IControllable
    {
        /// <summary>
        /// Sets the target value.
        /// </summary>
        void SetTargetValue(int value, CallType callType);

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
