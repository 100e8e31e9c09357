using System;
using System.Collections.Generic;
using Rendario.Applications.SAL.OM;
using Rendario.Applications.SAL.Infrastructure;
using System.Windows;
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;

namespace Rendario.Applications.SAL.Instrument
{
    /// <summary>
    /// This class is the main entry to the Instrument Hierarchy in the Object model.
    /// </summary>
    public class InstrumentFunctionGroup : FunctionGroup, IInstrument
    {
        #region private constants

        private const string instrumentObjectModelName = "Instrument";        
        #endregion

        #region private member variables        
        private readonly IWake wakeAction;
        private readonly ISleep sleepAction;
        private ISessionInformation session;
        private SalProxyHelper<ReadyForProcessing, IReadyForProcessing> readyForProcessing;
        private SalProxyHelper<ReadyForHighPerformanceProcessing, IReadyForHighPerformance> readyForHighPerformance;
        private readonly Dictionary<string, object> userData = new Dictionary<string, object>();
        #endregion

        /// <summary>
        /// Initializes the instrument function group.
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="sessionInfo"></param>
        public void InitializeInstrumentFunctionGroup(ISALConfiguration configuration, ISessionInformation sessionInfo)
        {
            // Only the session is kept; the configuration argument is ignored, so a call with a
            // different configuration has no effect.
            session = sessionInfo;         
        }

        #region constructors

        /// <summary>
        /// Constructs an the Instrument object.
        /// </summary>
        /// <param name="configuration">The implementation of the IOntologies interface.</param>
        /// <param name="sessionInformation">A SessionInslformation object.</param>
        public InstrumentFunctionGroup(ISALConfiguration configuration, ISessionInformation sessionInfo)
            : base(configuration, sessionInfo)
        {
            // Create an instance of the SleepAction  
            wakeAction = new WakeActionImpl(sessionInfo, string.Empty);
            // Both actions get an empty object name, so they are not bound to any object model
            // path.
            sleepAction = new SleepActionImpl(sessionInfo, string.Empty);

            // Initailize the implemenation of IInstrument
            InitializeInstrumentFunctionGroup(configuration, sessionInfo);
            // The ready-state objects subscribe to static simulation events when they are
            // constructed, so each new InstrumentFunctionGroup adds more subscribers that stay
            // alive as long as the simulation does.
            readyForProcessing = new SalProxyHelper<ReadyForProcessing, IReadyForProcessing>(new ReadyForProcessing());
            readyForHighPerformance = new SalProxyHelper<ReadyForHighPerformanceProcessing, IReadyForHighPerformance>(new ReadyForHighPerformanceProcessing());
        }

        #endregion

        #region public methods

        /// <summary>
        /// Sleeps the instrument.
        /// </summary>
        [TagAttribute("SalInterfaceMethod")]
        public void Sleep() { sleepAction.Start(CallType.Synchronous); }

        /// <summary>
        /// Wakes the instrument.
        /// </summary>
        [TagAttribute("SalInterfaceMethod")]
        public void Wake() { wakeAction.Start(CallType.Synchronous); }

        #endregion

        #region IInstrument members

        /// <summary>
        /// Gets the float object by the given keyname
        /// </summary>
        /// <param name="keyName">The key name of the object.</param>
        /// <returns>An object that implements IControlItemFloat.</returns>
        public IControlItemFloat GetControlItemFloat(string keyName)
        {
            // A new wrapper is built on every call, so two calls with the same key return
            // different instances; event handlers attached to one are not seen on the other.
            return new ControlItemFloat(session, keyName);
        }

        /// <summary>
        /// Gets the FloatPair object by the given keyname
        /// </summary>
        /// <param name="keyName">The key name of the object.</param>
        /// <returns>An object that implements IControlItemFloatPair.</returns>
        public IControlItemFloatPair GetControlItemFloatPair(string keyname)
        {
            // "First" and "Second" are passed as the sub-item names for the two halves of the
            // pair.
            return new ControlItemFloatPair(session, keyname, "First", "Second");
        }

        /// <summary>
        /// Gets the float with a memory table and auto save 
        /// </summary>
        /// <param name="keyName">The key name of the object.</param>
        /// <returns>An object that implements IControlItemFloatPair.</returns>
        public Rendario.Applications.SAL.OM.IControlItemFloatPair GetControlItemFloatPairMemoryTableAutoSave(string keyname)
        {
            return GetControlItemFloatPair(keyname);
        }

        /// <summary>
        /// Gets the boolean object by the given keyname.
        /// </summary>
        /// <param name="keyName">The key name of the object.</param>
        /// <returns>An object that implements IControlItemBoolean.</returns>
        public IControlItemBoolean GetControlItemBoolean(string keyname)
        {
            return new ControlItemBoolean(session, keyname);
        }

        /// <summary>
        /// Gets the integer object by the given keyname.
        /// </summary>
        /// <param name="keyName">The key name of the object.</param>
        /// <returns>An object that implements IControlItemInteger.</returns>
        public IControlItemInteger GetControlItemInteger(string keyname)
        {
            return new ControlItemInteger(session, keyname);
        }


        /// <summary>
        /// Gets the float object by the given keyname
        /// </summary>
        /// <param name="keyName">The key name of the object.</param>
        /// <returns>An object that implements IParameterFloat.</returns>
        public IParameterFloat GetParameterFloat(string keyname)
        {
            return new ParameterFloat(session, keyname);
        }

        /// <summary>
        /// Gets the bool object by the given keyname.
        /// </summary>
        /// <param name="keyname"></param>
        /// <returns>An object that implements IParameterBoolean</returns>
        public IParameterBoolean GetParameterBoolean(string keyname)
        {
            return new ParameterBoolean(session, keyname);
        }

        /// <summary>
        /// Gets the integer object by the given keyname.
        /// </summary>
        /// <param name="keyname"></param>
        /// <returns>An object that implements IParameterInteger</returns>
        public IParameterInteger GetParameterInteger(string keyname)
        {
            return new ParameterInteger(session, keyname);
        }

        /// <summary>
        /// Gets the string object by the given keyname.
        /// </summary>
        /// <param name="keyName">The name of the object.</param>
        /// <returns>An object that implements IParameterString.</returns>
        public IParameterString GetParameterString(string keyname)
        {
            return new ParameterString(session, keyname);
        }

        /// <summary>
        /// Gets the object by the given keyname.
        /// </summary>
        /// <param name="keyName">The name of the object.</param>
        /// <returns>An object that implements ISalAction.</returns>
        public ISalAction GetAction(string keyname)
        {
            // Action is resolved inside this namespace's own type, not System.Action, because a
            // session and a key are passed to it.
            return new Action(session, keyname);
        }

        /// <summary>
        /// Gets the persist item by the given keyname.
        /// </summary>
        /// <param name="keyname"></param>
        /// <returns></returns>
        public IPersistItem GetPersistItem(string keyname)
        {
            return new PersistItem(session, keyname);
        }

        /// <summary>
        /// Gets the object by the given keyname.
        /// </summary>
        /// <param name="keyName">The name of the object.</param>
        /// <returns>An object that implements IControllable.</returns>
        public IControllable GetControlItem(string keyname)
        {
            // Unlike the typed getters, this one returns the base object model control item
            // without a typed wrapper.
            return new ObjectModelControlItem(session, keyname);
        }

        /// <summary>
        /// Gets the Sleep Action object.
        /// </summary>
        public ISleep SleepAction
        {
            // Always the same instance built in the constructor, unlike the per-call items
            // returned by the getters above.
            get { return sleepAction; }
        }

        /// <summary>
        /// Gets the Wake Action object.
        /// </summary>
        public IWake WakeAction
        {
            get { return wakeAction; }
        }

        #endregion

        #region IUserDataStorage Members

        /// <summary>
        /// Sets the user data for the instrument functiongroup.
        /// </summary>
        public void SetUserData(string itemName, object value)
        {
            userData[itemName] = value;
        }

        /// <summary>
        /// Gets the user data for the instrument functiongroup.
        /// </summary>
        /// <returns>A object that contains the user data.</returns>
        public object GetUserData(string itemName)
        {
            object value;
            userData.TryGetValue(itemName, out value);
            return value;
        }

        #endregion

        #region ready states

        /// <summary>
        /// Gets whether the instrument is ready for high performance processing.
        /// </summary>
        public IReadyForHighPerformance ReadyForHighPerformance
        {
            // Callers get the proxy produced by SalProxyHelper, not the
            // ReadyForHighPerformanceProcessing instance itself.
            get { return readyForHighPerformance.Proxy; }
        }

        /// <summary>
        /// Gets whether the instrument is ready for processing.
        /// </summary>
        public IReadyForProcessing ReadyForProcessing
        {
            get { return readyForProcessing.Proxy; }
        }

        #endregion

        #region private classes

        /// <summary>
        /// This class represents the Sleep Action.
        /// </summary>
        private class SleepActionImpl : ObjectModelAction, ISleep
        {

            /// <summary>
            /// The interface members below forward to the base class through explicit
            /// implementation, so ISleep callers reach the same state and events as
            /// ObjectModelAction callers.
            /// </summary>
            public SleepActionImpl(ISessionInformation sessionInfo, string objectName)
                : base(sessionInfo, objectName) { }
            #region IAction Members
            bool IAction.IsStartable
            {
                get { return base.IsStartable; }
            }

            event EventHandler<EventArgs<bool>> IAction.IsStartableChanged
            {
                add { base.IsStartableChanged += value; }
                remove { base.IsStartableChanged -= value; }
            }

            event EventHandler<EventArgs<ActionState>> IAction.StateChanged
            {
                add { base.StateChanged += value; }
                remove { base.StateChanged -= value; }
            }
            #endregion         

        }

        /// <summary>
        /// This class represents the Wake Action.
        /// </summary>
        private class WakeActionImpl : ObjectModelAction, IWake
        {
            /// <summary>
            /// Same forwarding pattern as SleepActionImpl, for IWake.
            /// </summary>
            public WakeActionImpl(ISessionInformation sessionInfo, string objectName)
                : base(sessionInfo, objectName) { }

            #region IAction Members
            bool IAction.IsStartable
            {
                get { return base.IsStartable; }
            }

            event EventHandler<EventArgs<bool>> IAction.IsStartableChanged
            {
                add { base.IsStartableChanged += value; }
                remove { base.IsStartableChanged -= value; }
            }

            event EventHandler<EventArgs<ActionState>> IAction.StateChanged
            {
                add { base.StateChanged += value; }
                remove { base.StateChanged -= value; }
            }
            #endregion

        }

        #endregion                  
    }
}
