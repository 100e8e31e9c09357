using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A parameter of type double of the offline object model.
    /// </summary>
    public class ObjectModelParameterFloat : ObjectModelParameter<double>
    {
        /// <summary>
        /// Constructs the parameter.
        /// </summary>
        public ObjectModelParameterFloat(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }
    }
}
