namespace Rendario.Applications.SAL.OM
{
    /// <summary>
    /// The logical limits of a control item's value.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public class Limits<T>
    {
    }
}
