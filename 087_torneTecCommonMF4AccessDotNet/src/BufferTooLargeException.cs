using System;

namespace torneTec.Common.MF4AccessDotNet
{
    /// <summary>
    /// Exception that is thrown when a buffer used for writing of samples into the MDF file
    /// has too many bytes and causes a buffer overflow.
    /// </summary>
    public class BufferTooLargeException : Exception
    {
        /// <summary>
        /// Initialises a new instance of this exception class.
        /// </summary>
        public BufferTooLargeException()
        {
        }

        /// <summary>
        /// Initialises a new instance of this exception class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public BufferTooLargeException(String message)
            : base(message)
        {
        }

        /// <summary>
        /// Initialises a new instance of this exception class with a specified error message and a reference to 
        /// the inner exception that is the cause of this exception. 
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="inner">The exception that is the cause of the current exception. If the 
        /// <paramref name="inner"/> parameter is not a null reference, the current exception is raised in a catch 
        /// block that handles the inner exception. </param>
        public BufferTooLargeException(String message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
