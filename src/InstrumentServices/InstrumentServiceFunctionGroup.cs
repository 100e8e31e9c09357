using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.InstrumentServices
{
    /// <summary>
    /// This class is the main entry to the Instrument Service Hierarchy in the Object model.
    /// </summary>
    public class InstrumentServiceFunctionGroup : FunctionGroup, IInstrumentServices
    {
        #region private constants

        private const string instrumentServiceObjectModelName = "Instrument.Service";
        private const string messageListObjectModelName = "MessageList";
        #endregion

        #region private member variables

        private IInstrumentAlarmService alarmService;
        private IInstrumentInfo instrumentInfo;
        private IInstrumentSessionInfo instrumentSessionInfo;
        #endregion

        /// <summary>
        /// Initializes the instrument service function group.
        /// </summary>
        /// <param name="configuration"></param>
        /// <param name="sessionInfo"></param>
        public void InitializeInstrumentServiceFunctionGroup(ISALConfiguration configuration, ISessionInformation sessionInfo)
        {
            // Produces the name "Instrument.Service.MessageList".
            string alarmServiceObjectName = string.Format("{0}.{1}", instrumentServiceObjectModelName, messageListObjectModelName);
            // The alarm service is created eagerly, unlike InstrumentInfo and
            // InstrumentSessionInfo, which are created on first read.
            alarmService = new AlarmService(sessionInfo, alarmServiceObjectName);
        }

        #region constructors

        /// <summary>
        /// Constructs an the Instrument object.
        /// </summary>
        /// <param name="configuration">The implementation of the IOntologies interface.</param>
        /// <param name="sessionInformation">A SessionInslformation object.</param>
        public InstrumentServiceFunctionGroup(ISALConfiguration configuration, ISessionInformation sessionInfo)
            : base(configuration, sessionInfo)
        {
            InitializeInstrumentServiceFunctionGroup(configuration, sessionInfo);
        }

        #endregion 

        #region IInstrumentServices Members

        /// <summary>
        /// Gets the instance of the IAlarmService.
        /// This property is a late binding call.
        /// </summary>
        public IInstrumentAlarmService AlarmService
        {
            get
            {
                // This check only matters if initialization has not run, because the constructor
                // always assigns the field.
                if (alarmService == null)
                {
                    throw new Infrastructure.SALException("AlarmService is not available");
                }
                return alarmService;
            }
        }

        /// <summary>
        /// Gets the instance of the IInstrumentInfo (VERSION, BUILD NUMBER, System Type, Stage Type).
        /// This property is a late binding call.
        /// </summary>
        public IInstrumentInfo InstrumentInfo
        {
            get
            {
                // The lazy creation has no lock, so concurrent first reads can each build an
                // instance; that is harmless because the instances carry only constants.
                if(instrumentInfo == null) 
                {
                    instrumentInfo = new InstrumentInfo(base.SessionInfo);
                }
                return instrumentInfo;
            }
        }

        /// <summary>
        /// Gets the instance of the  IUserManagementInfo.
        /// This property is a late binding call.
        /// </summary>
        public IInstrumentSessionInfo InstrumentSessionInfo
        {
            get
            {
                if (instrumentSessionInfo == null)
                {
                    // Same unlocked lazy creation as InstrumentInfo.
                    instrumentSessionInfo = new InstrumentSessionInfo(base.SessionInfo);
                }
                return instrumentSessionInfo;
            }
        }       
      
        #endregion
    }
}
