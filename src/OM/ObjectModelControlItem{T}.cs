using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A control item with a value of type T; offline the actual value follows the target at once,
    /// for either call type.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public class ObjectModelControlItem<T> : ObjectModelControlItem
    {
        /// <summary>
        /// Constructs the control item.
        /// </summary>
        public ObjectModelControlItem(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }

        #region events

        public event EventHandler<EventArgs<T>> TargetValueChanged;
        public event EventHandler<EventArgs<T>> ActualValueChanged;
        public event EventHandler<EventArgs<Limits<T>>> LogicalLimitsChanged;
        public event EventHandler<EventArgs<bool>> AbortableChanged;
        public event EventHandler<EventArgs<int>> Error;
        public event EventHandler Finished;

        #endregion

        /// <summary>
        /// Gets the actual value: the session's value of the item.
        /// </summary>
        public virtual T ActualValue
        {
            get { return ReadValue<T>(ObjectName); }
        }

        /// <summary>
        /// Sets the target value, which becomes the actual value in the session.
        /// </summary>
        /// <param name="value">The target value.</param>
        /// <param name="callType">Synchronous or asynchronous; offline both finish at once.</param>
        public void SetTargetValue(T value, CallType callType)
        {
            if (TargetValueChanged != null)
            {
                TargetValueChanged(this, new EventArgs<T>(value));
            }
            StoreValue(value);
            if (ActualValueChanged != null)
            {
                ActualValueChanged(this, new EventArgs<T>(value));
            }
            if (Finished != null)
            {
                Finished(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Stores the value in the session.
        /// </summary>
        protected virtual void StoreValue(T value)
        {
            SessionInfo.SetValue(ObjectName, value);
        }
    }
}
