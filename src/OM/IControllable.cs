using System;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// An item that can be controllable or not.
    /// </summary>
    public interface IControllable
    {
        /// <summary>
        /// Raised when the item's controllability has changed.
        /// </summary>
        event EventHandler<EventArgs<bool>> ControllableChanged;
    }
}
