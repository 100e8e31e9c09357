using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// An action of the offline object model; offline it runs to its end inside Start.
    /// </summary>
    public class ObjectModelAction : ObjectModelObject
    {
        private ActionState state = ActionState.Idle;

        /// <summary>
        /// Constructs the action.
        /// </summary>
        public ObjectModelAction(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }

        #region events

        public event EventHandler<EventArgs<bool>> IsStartableChanged;
        public event EventHandler<EventArgs<ActionState>> StateChanged;
        public event EventHandler<EventArgs<bool>> CancellableChanged;
        public event EventHandler<EventArgs<bool>> AbortableChanged;
        public event EventHandler<EventArgs<double>> TimeoutChanged;
        public event EventHandler<EventArgs<int>> ProgressChanged;
        public event EventHandler Finished;
        public event EventHandler<EventArgs<int>> Error;
        public event EventHandler Cancelled;
        public event EventHandler Aborted;
        public event EventHandler<EventArgs<bool>> SynchronizedChanged;

        #endregion

        #region public methods

        /// <summary>
        /// Gets whether the action can be started: true while it is idle.
        /// </summary>
        public bool IsStartable
        {
            get { return state == ActionState.Idle; }
        }

        /// <summary>
        /// Gets the state of the action.
        /// </summary>
        public ActionState State()
        {
            return state;
        }

        /// <summary>
        /// Gets whether the action can be aborted: true while it runs.
        /// </summary>
        public bool IsAbortable()
        {
            return state == ActionState.Running;
        }

        /// <summary>
        /// Gets whether the action can be cancelled: true while it runs.
        /// </summary>
        public bool IsCancellable()
        {
            return state == ActionState.Running;
        }

        /// <summary>
        /// Runs an idle action to its end; does nothing while it runs.
        /// </summary>
        /// <param name="callType">Synchronous or asynchronous; offline both finish at once.</param>
        public void Start(CallType callType)
        {
            if (state == ActionState.Running)
            {
                return;
            }
            SetState(ActionState.Running);
            // A StateChanged handler may have aborted or cancelled the action.
            if (state != ActionState.Running)
            {
                return;
            }
            if (ProgressChanged != null)
            {
                ProgressChanged(this, new EventArgs<int>(100));
            }
            SetState(ActionState.Idle);
            if (Finished != null)
            {
                Finished(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Aborts a running action; does nothing otherwise.
        /// </summary>
        public void Abort()
        {
            if (End() && Aborted != null)
            {
                Aborted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Cancels a running action; does nothing otherwise.
        /// </summary>
        public void Cancel()
        {
            if (End() && Cancelled != null)
            {
                Cancelled(this, EventArgs.Empty);
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Ends a running action; returns whether it was running.
        /// </summary>
        private bool End()
        {
            if (state != ActionState.Running)
            {
                return false;
            }
            SetState(ActionState.Idle);
            return true;
        }

        private void SetState(ActionState newState)
        {
            state = newState;
            if (StateChanged != null)
            {
                StateChanged(this, new EventArgs<ActionState>(newState));
            }
        }

        #endregion
    }
}
