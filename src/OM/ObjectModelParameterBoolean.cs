using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A parameter of type bool of the offline object model.
    /// </summary>
    public class ObjectModelParameterBoolean : ObjectModelParameter<bool>
    {
        /// <summary>
        /// Constructs the parameter.
        /// </summary>
        public ObjectModelParameterBoolean(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }
    }
}
