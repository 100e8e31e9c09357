using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.InstrumentServices
{

    /// <summary>
    /// This class represents the Alarm Service.
    /// </summary>
    public class AlarmService : IInstrumentAlarmService
    {
        /// <summary>
        /// Constructs a new instance of the AlarmService class.
        /// </summary>
        /// <param name="sessionInfo">A SessionInformation object.</param>
        /// <param name="objectName">The object model name of the message list.</param>
        internal AlarmService(ISessionInformation sessionInfo, string objectName)
        {
        }

        /// <summary>
        /// Raises an AlarmRemoved event when an alarm is cleared.
        /// </summary>
        private void RaiseAlarmRemoved()
        {
            // Nothing in this class calls this method, so in the offline build AlarmRemoved is
            // never raised; the payload is always the value 1.
            if (AlarmRemoved != null)
            {
                AlarmRemoved(this, new Rendario.EventArgs<int>(1));
            }
        }

        /// <summary>
        /// Raises an AlarmAdded event when an alarm is added.
        /// </summary>
        private void RaiseAlarmAdded()
        {
            if (AlarmAdded != null)
            {
                // The added entry is a freshly constructed MessageEntry and is never stored, so
                // MessageEntries stays empty afterwards.
                AlarmAdded(this, new Rendario.EventArgs<MessageEntry>(new MessageEntry()));
            }
        }

        /// <summary>
        /// Clears all the alarms and messages.
        /// </summary>
        public void Clear()
        {           
            // Only the event is raised here; there is no stored alarm list to empty.
            if (Cleared != null)
            {
                Cleared(this, System.EventArgs.Empty);                
            }
        }

        /// <summary>
        /// Returns a list of MessageEntries for this instance of the instrument offline.
        /// </summary>
        public System.Collections.Generic.IList<MessageEntry> MessageEntries
        {
            // A new empty list is returned on every read, so changes made by a caller are lost and
            // two reads never return the same instance.
            get { return new System.Collections.Generic.List<MessageEntry>(); }
        }

        public event System.EventHandler<Rendario.EventArgs<MessageEntry>> AlarmAdded;
        public event System.EventHandler<Rendario.EventArgs<int>> AlarmRemoved;
        public event System.EventHandler<System.EventArgs> Cleared;


    }
}
