using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.InstrumentServices
{
    /// <summary>
    /// This class is the UserManagementInfo implementation.
    /// </summary>
    public class InstrumentSessionInfo : IInstrumentSessionInfo
    {
        /// <summary>
        /// The offline session always reports a logged-in user with fixed name and level, and never
        /// changes.
        /// </summary>
        private readonly bool loggedIn = true;
        private readonly string userName = "supervisor";
        private readonly string userLevel = "Factory";

        /// <summary>
        /// Constructs a new instance of the UserManagementInfo class.
        /// </summary>        
        public InstrumentSessionInfo(ISessionInformation sessionInfo)
        {
        }

        /// <summary>
        /// Indicates if the user has logged in.
        /// </summary>
        public bool LoggedIn
        {
            get { return loggedIn; }
        }

        /// <summary>
        /// Returns the User name.
        /// </summary>
        public string UserName
        {
            get { return userName; }
        }

        /// <summary>
        /// Returns the User's level.
        /// </summary>
        public string UserLevel
        {
            get { return userLevel; }
        }

        #region events        
        /// <summary>
        /// This event is fired when the user has successfully logged in.  This event
        /// contains a UserDetail object that contains the UserName and UserLevel.
        /// </summary>
        public event EventHandler<Rendario.EventArgs<Rendario.Applications.SAL.UserDetails>> UserLoggedIn;

        /// <summary>
        /// This event is fired when the user has successfully logged out.
        /// </summary> 
        public event EventHandler<System.EventArgs> UserLoggedOut;

        /// <summary>
        /// This event is fired when the user's level has changed.  This event
        /// contains a UserDetail object that contains the UserName and UserLevel.
        /// </summary>
        public event EventHandler<Rendario.EventArgs<UserDetails>> UserLevelChanged;

        /// <summary>
        /// Raises UserLoggedIn event.  
        /// </summary>
        /// <param name="userName"> The UserName</param>
        /// <param name="userLevel">The UserLevel</param>
        private void OnUserLoggedIn(string userName, string userLevel)
        {          
            // None of the raise methods is called in this class, so UserLoggedIn, UserLoggedOut
            // and UserLevelChanged never fire offline.
            if (UserLoggedIn != null)
            {                              
                UserLoggedIn(this, new Rendario.EventArgs<UserDetails>(new UserDetails() { UserLevel = userLevel, UserName = userName }));
            }
        }

        /// <summary>
        /// Raises UserLoggedOut event.  
        /// </summary>
        private void OnUserLoggedOut()
        {            
            if (UserLoggedOut != null)
            {
                UserLoggedOut(this, System.EventArgs.Empty);
            }

        }

        /// <summary>
        /// Raises UserLevelChanged event.  
        /// </summary>
        /// <param name="userLevel">The UserLevel</param>
        private void OnUserLevelChanged(string userLevel)
        {
            if (UserLevelChanged != null)
            {                
                // The level-change payload has no user name, so a placeholder name is sent with
                // it.
                UserLevelChanged(this, new Rendario.EventArgs<UserDetails>(new UserDetails { UserLevel = userLevel, UserName = "Not available" }));
            }
        }
        #endregion
    }
}
