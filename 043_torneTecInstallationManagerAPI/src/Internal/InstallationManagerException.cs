namespace torneTec.InstallationManager.API.Internal
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Exception accessible by the API.
    /// </summary>
    [Serializable]
    public class InstallationManagerException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationManagerException"/> class.
        /// </summary>
        internal InstallationManagerException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationManagerException"/> class.
        /// </summary>
        /// <param name="message">The message of this exception.</param>
        internal InstallationManagerException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationManagerException"/> class.
        /// </summary>
        /// <param name="message">The message of this exception.</param>
        /// <param name="ex">Inner exception.</param>
        internal InstallationManagerException(string message, Exception ex)
            : base(message, ex)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationManagerException"/> class.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        protected InstallationManagerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
