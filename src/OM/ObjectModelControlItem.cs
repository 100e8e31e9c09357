using System;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A control item of the offline object model.
    /// </summary>
    public class ObjectModelControlItem : ObjectModelObject, IControllable
    {
        /// <summary>
        /// Constructs the control item.
        /// </summary>
        public ObjectModelControlItem(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }

        /// <summary>
        /// Raised when the item's controllability has changed; nothing changes it offline.
        /// </summary>
        public event EventHandler<EventArgs<bool>> ControllableChanged;
    }
}
