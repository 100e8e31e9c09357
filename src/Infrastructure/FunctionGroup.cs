namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Base of the function groups.
    /// </summary>
    public abstract class FunctionGroup
    {
        private readonly ISessionInformation sessionInfo;

        /// <summary>
        /// Constructs the function group.
        /// </summary>
        /// <param name="configuration">The SAL configuration.</param>
        /// <param name="sessionInfo">The session.</param>
        protected FunctionGroup(ISALConfiguration configuration, ISessionInformation sessionInfo)
        {
            this.sessionInfo = sessionInfo;
        }

        /// <summary>
        /// Gets the session.
        /// </summary>
        public ISessionInformation SessionInfo
        {
            get { return sessionInfo; }
        }
    }
}
