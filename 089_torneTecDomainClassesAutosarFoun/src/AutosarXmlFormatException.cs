using System;

namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <summary>
    /// AUTOSAR AutosarXmlFormatException exception.
    /// </summary>
    public class AutosarXmlFormatException : AutosarBaseException
    {
        /// <summary>
        /// AutosarXmlFormatException constructor.
        /// </summary>
        public AutosarXmlFormatException() : base()
        { }

        /// <summary>
        /// AutosarXmlFormatException constructor.
        /// </summary>
        /// <param name="message">Exception message.</param>
        public AutosarXmlFormatException(string message) : base(message)
        { }

        /// <summary>
        /// AutosarXmlFormatException constructor.
        /// </summary>
        /// <param name="message">Exception message.</param>
        /// <param name="innerException">Inner exception.</param>
        public AutosarXmlFormatException(string message, Exception innerException) : base(message, innerException)
        { }
    }
}
