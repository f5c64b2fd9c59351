using System;

namespace torneTec.DomainClasses.Autosar.Foundation
{
    /// <summary>
    /// AUTOSAR AutosarArgumentOutOfRangeException exception.
    /// </summary>
    public class AutosarArgumentOutOfRangeException : AutosarBaseException
    {
        /// <summary>
        /// AutosarArgumentOutOfRangeException constructor.
        /// </summary>
        public AutosarArgumentOutOfRangeException() : base()
        { }

        /// <summary>
        /// AutosarArgumentOutOfRangeException constructor.
        /// </summary>
        /// <param name="message">Exception message.</param>
        public AutosarArgumentOutOfRangeException(string message) : base(message)
        { }

        /// <summary>
        /// AutosarArgumentOutOfRangeException constructor.
        /// </summary>
        /// <param name="message">Exception message.</param>
        /// <param name="innerException">Inner exception.</param>
        public AutosarArgumentOutOfRangeException(string message, Exception innerException) : base(message, innerException)
        { }
    }
}
