namespace Rendario.Applications.SAL
{
    /// <summary>
    /// An alarm or message of the instrument's message list.
    /// </summary>
    public class MessageEntry
    {
    }
}
