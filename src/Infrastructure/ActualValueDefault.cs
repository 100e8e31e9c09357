using System;
using System.Collections.Generic;
using Rendario.Applications.SAL.OM;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// An actual value that raises ActualValueChanged when it changes.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public class ActualValueDefault<T> : IActualValue<T>
    {
        /// <summary>
        /// The current value.
        /// </summary>
        protected T actualValue;

        /// <summary>
        /// Gets the actual value.
        /// </summary>
        public T ActualValue
        {
            get { return actualValue; }
        }

        /// <summary>
        /// Raised when the actual value has changed.
        /// </summary>
        public event EventHandler<EventArgs<T>> ActualValueChanged;

        /// <summary>
        /// Stores a new value; raises ActualValueChanged only when it differs from the current one.
        /// </summary>
        /// <param name="value">The new value.</param>
        public void SetValue(T value)
        {
            if (EqualityComparer<T>.Default.Equals(actualValue, value))
            {
                return;
            }
            actualValue = value;
            if (ActualValueChanged != null)
            {
                ActualValueChanged(this, new EventArgs<T>(value));
            }
        }
    }
}
