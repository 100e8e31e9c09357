using System;
using System.Windows;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A control item of type Point.
    /// </summary>
    public interface IControlItemFloatPair : ITargetValue<Point>, IActualValue<Point>, ILogicalLimits<Point>, IControllable
    {
        /// <summary>
        /// Sets the target value to the point (x, y).
        /// </summary>
        void SetTargetValue(double x, double y, CallType callType);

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
