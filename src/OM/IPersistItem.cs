namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// An item that can be saved persistently.
    /// </summary>
    public interface IPersistItem
    {
        /// <summary>
        /// Saves the item.
        /// </summary>
        void Save();
    }
}
