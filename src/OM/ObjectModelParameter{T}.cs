using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// A parameter with a value of type T, kept in the session under its name.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public class ObjectModelParameter<T> : ObjectModelObject
    {
        /// <summary>
        /// Constructs the parameter.
        /// </summary>
        public ObjectModelParameter(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
        }

        /// <summary>
        /// Gets or sets the session's value of the parameter.
        /// </summary>
        public T Value
        {
            get { return ReadValue<T>(ObjectName); }
            set { SessionInfo.SetValue(ObjectName, value); }
        }
    }
}
