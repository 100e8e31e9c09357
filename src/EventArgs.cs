namespace Rendario
{
    /// <summary>
    /// Event arguments that carry one value.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public class EventArgs<T> : System.EventArgs
    {
        private readonly T data;

        /// <summary>
        /// Constructs the event arguments for the given value.
        /// </summary>
        /// <param name="data">The value the event carries.</param>
        public EventArgs(T data)
        {
            this.data = data;
        }

        /// <summary>
        /// Gets the value the event carries.
        /// </summary>
        public T Data
        {
            get { return data; }
        }
    }
}
