using System;

namespace TorvaRia.MitSdk.Extensions
{
    /// <summary>
    /// The exception extension class.
    /// </summary>
    static class ExceptionExtensions
    {
        /// <summary>
        /// Finds the nested exception.
        /// </summary>
        /// <typeparam name="TException">The type of the exception.</typeparam>
        /// <param name="exception">The exception.</param>
        /// <returns>The nested exception.</returns>
        public static TException FindNestedException<TException>(this Exception exception)
            where TException : Exception
        {
            if (exception == null)
            {
                return null;
            }

            if (exception is TException returnedException)
            {
                return returnedException;
            }

            return exception.InnerException.FindNestedException<TException>();
        }
    }
}
