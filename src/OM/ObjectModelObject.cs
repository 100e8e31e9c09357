using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// An object of the offline object model; its value lives in the session under its name.
    /// </summary>
    public class ObjectModelObject
    {
        private readonly ISessionInformation sessionInfo;
        private readonly string objectName;

        /// <summary>
        /// Constructs the object.
        /// </summary>
        /// <param name="sessionInfo">The session that holds the object's value.</param>
        /// <param name="objectName">The object model name of the object.</param>
        public ObjectModelObject(ISessionInformation sessionInfo, string objectName)
        {
            this.sessionInfo = sessionInfo;
            this.objectName = objectName;
        }

        /// <summary>
        /// Gets the object model name of the object.
        /// </summary>
        protected string ObjectName
        {
            get { return objectName; }
        }

        /// <summary>
        /// Gets the session.
        /// </summary>
        protected ISessionInformation SessionInfo
        {
            get { return sessionInfo; }
        }

        /// <summary>
        /// Reads the session's value of the named object; the default when it was never set.
        /// </summary>
        protected T ReadValue<T>(string name)
        {
            object value = sessionInfo.GetValue(name);
            return value == null ? default(T) : (T)value;
        }
    }
}
