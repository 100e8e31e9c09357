using Rendario.Applications.SAL.OM;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// The instrument: control items, parameters, actions, sleep/wake and ready states.
    /// </summary>
    public interface IInstrument : IUserDataStorage
    {
        /// <summary>
        /// Sleeps the instrument.
        /// </summary>
        void Sleep();

        /// <summary>
        /// Wakes the instrument.
        /// </summary>
        void Wake();

        /// <summary>
        /// Gets the float object by the given keyname.
        /// </summary>
        IControlItemFloat GetControlItemFloat(string keyName);

        /// <summary>
        /// Gets the FloatPair object by the given keyname.
        /// </summary>
        IControlItemFloatPair GetControlItemFloatPair(string keyname);

        /// <summary>
        /// Gets the float pair with a memory table and auto save.
        /// </summary>
        IControlItemFloatPair GetControlItemFloatPairMemoryTableAutoSave(string keyname);

        /// <summary>
        /// Gets the boolean object by the given keyname.
        /// </summary>
        IControlItemBoolean GetControlItemBoolean(string keyname);

        /// <summary>
        /// Gets the integer object by the given keyname.
        /// </summary>
        IControlItemInteger GetControlItemInteger(string keyname);

        /// <summary>
        /// Gets the float parameter by the given keyname.
        /// </summary>
        IParameterFloat GetParameterFloat(string keyname);

        /// <summary>
        /// Gets the boolean parameter by the given keyname.
        /// </summary>
        IParameterBoolean GetParameterBoolean(string keyname);

        /// <summary>
        /// Gets the integer parameter by the given keyname.
        /// </summary>
        IParameterInteger GetParameterInteger(string keyname);

        /// <summary>
        /// Gets the string parameter by the given keyname.
        /// </summary>
        IParameterString GetParameterString(string keyname);

        /// <summary>
        /// Gets the action by the given keyname.
        /// </summary>
        ISalAction GetAction(string keyname);

        /// <summary>
        /// Gets the persist item by the given keyname.
        /// </summary>
        IPersistItem GetPersistItem(string keyname);

        /// <summary>
        /// Gets the control item by the given keyname.
        /// </summary>
        IControllable GetControlItem(string keyname);

        /// <summary>
        /// Gets the Sleep Action object.
        /// </summary>
        ISleep SleepAction { get; }

        /// <summary>
        /// Gets the Wake Action object.
        /// </summary>
        IWake WakeAction { get; }

        /// <summary>
        /// Gets whether the instrument is ready for high performance processing.
        /// </summary>
        IReadyForHighPerformance ReadyForHighPerformance { get; }

        /// <summary>
        /// Gets whether the instrument is ready for processing.
        /// </summary>
        IReadyForProcessing ReadyForProcessing { get; }
    }
}
