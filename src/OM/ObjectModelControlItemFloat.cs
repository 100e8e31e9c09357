using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A control item of type double of the offline object model.
    /// </summary>
    public class ObjectModelControlItemFloat : ObjectModelControlItem<double>
    {
        /// <summary>
        /// Constructs the control item.
        /// </summary>
        public ObjectModelControlItemFloat(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }
    }
}
