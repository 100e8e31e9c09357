namespace Rendario.Applications.SAL
{
    /// <summary>
    /// Keeps user data by item name.
    /// </summary>
    public interface IUserDataStorage
    {
        /// <summary>
        /// Sets the user data for the given item name.
        /// </summary>
        void SetUserData(string itemName, object value);

        /// <summary>
        /// Gets the user data for the given item name.
        /// </summary>
        object GetUserData(string itemName);
    }
}
