using System;
using System.Collections.Generic;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// The instrument's alarms and messages.
    /// </summary>
    public interface IInstrumentAlarmService
    {
        /// <summary>
        /// Clears all the alarms and messages.
        /// </summary>
        void Clear();

        /// <summary>
        /// Gets the alarms and messages.
        /// </summary>
        IList<MessageEntry> MessageEntries { get; }

        /// <summary>
        /// Raised when an alarm is added.
        /// </summary>
        event EventHandler<EventArgs<MessageEntry>> AlarmAdded;

        /// <summary>
        /// Raised when an alarm is removed.
        /// </summary>
        event EventHandler<EventArgs<int>> AlarmRemoved;

        /// <summary>
        /// Raised when the alarms are cleared.
        /// </summary>
        event EventHandler<EventArgs> Cleared;
    }
}
