namespace Rendario.Applications.SAL
{
    /// <summary>
    /// The name and level of a user.
    /// </summary>
    public class UserDetails
    {
        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the user level.
        /// </summary>
        public string UserLevel { get; set; }
    }
}
