using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A control item of type int of the offline object model.
    /// </summary>
    public class ObjectModelControlItemInteger : ObjectModelControlItem<int>
    {
        /// <summary>
        /// Constructs the control item.
        /// </summary>
        public ObjectModelControlItemInteger(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }
    }
}
