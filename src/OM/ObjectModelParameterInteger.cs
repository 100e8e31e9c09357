using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A parameter of type int of the offline object model.
    /// </summary>
    public class ObjectModelParameterInteger : ObjectModelParameter<int>
    {
        /// <summary>
        /// Constructs the parameter.
        /// </summary>
        public ObjectModelParameterInteger(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }
    }
}
