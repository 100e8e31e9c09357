using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A control item of type bool of the offline object model.
    /// </summary>
    public class ObjectModelControlItemBoolean : ObjectModelControlItem<bool>
    {
        /// <summary>
        /// Constructs the control item.
        /// </summary>
        public ObjectModelControlItemBoolean(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }
    }
}
