using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A parameter of type string of the offline object model.
    /// </summary>
    public class ObjectModelParameterString : ObjectModelParameter<string>
    {
        /// <summary>
        /// Constructs the parameter.
        /// </summary>
        public ObjectModelParameterString(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }
    }
}
