using System;

namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <summary>
    /// AUTOSAR base exception.
    /// </summary>
    public class AutosarBaseException : Exception
    {
        /// <summary>
        /// AutosarBaseException constructor.
        /// </summary>
        public AutosarBaseException() : base()
        { }

        /// <summary>
        /// AutosarBaseException constructor.
        /// </summary>
        /// <param name="message">Exception message.</param>
        public AutosarBaseException(string message) : base(message)
        { }

        /// <summary>
        /// AutosarBaseException constructor.
        /// </summary>
        /// <param name="message">Exception message.</param>
        /// <param name="innerException">Inner exception.</param>
        public AutosarBaseException(string message, Exception innerException) : base(message, innerException)
        { }
    }
}
