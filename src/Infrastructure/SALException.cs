using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Thrown when the SAL cannot serve a request.
    /// </summary>
    public class SALException : Exception
    {
        /// <summary>
        /// Constructs the exception with the given message.
        /// </summary>
        public SALException(string message)
            : base(message)
        {
        }
    }
}
