namespace Rendario.Applications.SAL
{
    /// <summary>
    /// The instrument services: alarm service, instrument info and session info.
    /// </summary>
    public interface IInstrumentServices
    {
        /// <summary>
        /// Gets the alarm service.
        /// </summary>
        IInstrumentAlarmService AlarmService { get; }

        /// <summary>
        /// Gets the instrument info.
        /// </summary>
        IInstrumentInfo InstrumentInfo { get; }

        /// <summary>
        /// Gets the session info.
        /// </summary>
        IInstrumentSessionInfo InstrumentSessionInfo { get; }
    }
}
