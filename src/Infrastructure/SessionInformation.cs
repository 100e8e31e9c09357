using System.Collections.Generic;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// An offline session; each session keeps its own object model values.
    /// </summary>
    public class SessionInformation : ISessionInformation
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>
        /// Gets the value of the named object, or null when it was never set.
        /// </summary>
        public object GetValue(string objectName)
        {
            object value;
            values.TryGetValue(objectName, out value);
            return value;
        }

        /// <summary>
        /// Sets the value of the named object.
        /// </summary>
        public void SetValue(string objectName, object value)
        {
            values[objectName] = value;
        }
    }
}
