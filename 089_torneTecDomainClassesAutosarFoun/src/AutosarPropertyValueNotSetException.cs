using System;

namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <summary>
    /// AUTOSAR AutosarPropertyValueNotSetException exception.
    /// </summary>
    public class AutosarPropertyValueNotSetException : AutosarBaseException
    {
        /// <summary>
        /// AutosarPropertyValueNotSetException constructor.
        /// </summary>
        public AutosarPropertyValueNotSetException() : base()
        { }

        /// <summary>
        /// AutosarPropertyValueNotSetException constructor.
        /// </summary>
        /// <param name="message">Exception message.</param>
        public AutosarPropertyValueNotSetException(string message) : base(message)
        { }

        /// <summary>
        /// AutosarPropertyValueNotSetException constructor.
        /// </summary>
        /// <param name="message">Exception message.</param>
        /// <param name="innerException">Inner exception.</param>
        public AutosarPropertyValueNotSetException(string message, Exception innerException) : base(message, innerException)
        { }
    }
}
