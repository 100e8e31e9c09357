using System;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// An action of the object model that can also be aborted or cancelled.
    /// </summary>
    public interface ISalAction : IAction
    {
        /// <summary>
        /// Gets whether the action can be started.
        /// </summary>
        new bool IsStartable();

        /// <summary>
        /// Starts the action.
        /// </summary>
        new void Start(CallType callType);

        /// <summary>
        /// Aborts the running action.
        /// </summary>
        void Abort();

        /// <summary>
        /// Cancels the running action.
        /// </summary>
        void Cancel();

        /// <summary>
        /// Gets whether the action can be cancelled.
        /// </summary>
        bool IsCancellable();

        /// <summary>
        /// Gets whether the action can be aborted.
        /// </summary>
        bool IsAbortable();

        /// <summary>
        /// Gets the state of the action.
        /// </summary>
        ActionState State();

        /// <summary>
        /// Raised when IsStartable has changed.
        /// </summary>
        event EventHandler<EventArgs<bool>> StartableChanged;

        /// <summary>
        /// Raised when IsCancellable has changed.
        /// </summary>
        event EventHandler<EventArgs<bool>> CancellableChanged;

        /// <summary>
        /// Raised when IsAbortable has changed.
        /// </summary>
        event EventHandler<EventArgs<bool>> AbortableChanged;

        /// <summary>
        /// Raised when the timeout has changed.
        /// </summary>
        event EventHandler<EventArgs<double>> TimeoutChanged;

        /// <summary>
        /// Raised with the progress in percent.
        /// </summary>
        event EventHandler<EventArgs<int>> ProgressChanged;

        /// <summary>
        /// Raised when the action has finished.
        /// </summary>
        event EventHandler Finished;

        /// <summary>
        /// Raised when the action failed.
        /// </summary>
        event EventHandler<EventArgs<int>> Error;

        /// <summary>
        /// Raised when the action was cancelled.
        /// </summary>
        event EventHandler Cancelled;

        /// <summary>
        /// Raised when the action was aborted.
        /// </summary>
        event EventHandler Aborted;

        /// <summary>
        /// Raised when the action's synchronization has changed.
        /// </summary>
        event EventHandler<EventArgs<bool>> SynchronizedChanged;
    }
}
