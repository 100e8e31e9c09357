namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// A session: it holds the offline object model, the value of each object by its name.
    /// </summary>
    public interface ISessionInformation
    {
        /// <summary>
        /// Gets the value of the named object, or null when it was never set.
        /// </summary>
        object GetValue(string objectName);

        /// <summary>
        /// Sets the value of the named object.
        /// </summary>
        void SetValue(string objectName, object value);
    }
}
