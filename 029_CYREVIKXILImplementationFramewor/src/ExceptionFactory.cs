/*
 * Turns an exception and its InnerException chain into one string, which the factories append to
 * their descriptions.
 */
using System;

namespace CYREVIK.XIL.Implementation.Framework.Error
{
    class ExceptionFactory
    {
        internal static string CollectExceptionMessages(System.Exception ex)
        {
            string exceptionMessage = String.Empty;

            // Null input skips the loop and returns an empty string. Outer "a" with inner "b"
            // gives "[a][b]", outermost first.
            while (ex != null)
            {
                exceptionMessage += string.Format("[{0}]", ex.Message);
                ex = ex.InnerException;
            }
            return exceptionMessage;
        }

    }
}
