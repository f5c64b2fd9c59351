using System;

namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
    /// <summary>
    /// Exception for a fatal validation event.
    /// </summary>
    public class FatalValidationEventException : Exception
    {
        /// <summary>
        /// FatalValidationEventException constructor.
        /// </summary>
        public FatalValidationEventException() : base()
        { }

        /// <summary>
        /// FatalValidationEventException constructor.
        /// </summary>
        /// <param name="message">Exception message.</param>
        public FatalValidationEventException(string message) : base(message)
        { }

        /// <summary>
        /// FatalValidationEventException constructor.
        /// </summary>
        /// <param name="message">Exception message.</param>
        /// <param name="innerException">Inner exception.</param>
        public FatalValidationEventException(string message, Exception innerException) : base(message, innerException)
        { }
    }
}
