using System;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// An action that can be started.
    /// </summary>
    public interface IAction
    {
        /// <summary>
        /// Gets whether the action can be started.
        /// </summary>
        bool IsStartable { get; }

        /// <summary>
        /// Starts the action.
        /// </summary>
        void Start(CallType callType);

        /// <summary>
        /// Raised when IsStartable has changed.
        /// </summary>
        event EventHandler<EventArgs<bool>> IsStartableChanged;

        /// <summary>
        /// Raised when the state of the action has changed.
        /// </summary>
        event EventHandler<EventArgs<ActionState>> StateChanged;
    }
}
