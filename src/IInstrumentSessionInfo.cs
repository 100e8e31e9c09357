using System;

namespace Rendario.Applications.SAL
{
    /// <summary>
    /// The logged-in user of the instrument.
    /// </summary>
    public interface IInstrumentSessionInfo
    {
        /// <summary>
        /// Indicates if the user has logged in.
        /// </summary>
        bool LoggedIn { get; }

        /// <summary>
        /// Returns the User name.
        /// </summary>
        string UserName { get; }

        /// <summary>
        /// Returns the User's level.
        /// </summary>
        string UserLevel { get; }

        /// <summary>
        /// Raised when the user has logged in.
        /// </summary>
        event EventHandler<EventArgs<UserDetails>> UserLoggedIn;

        /// <summary>
        /// Raised when the user has logged out.
        /// </summary>
        event EventHandler<EventArgs> UserLoggedOut;

        /// <summary>
        /// Raised when the user's level has changed.
        /// </summary>
        event EventHandler<EventArgs<UserDetails>> UserLevelChanged;
    }
}
