namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to define application error events. This represents only the error codes, it can be further detailed in a DiagnosticEventDeployment. The application error is to be emitted if the error detected by the system marks a failure that is to be handled by the application. The error code is an unsigned 32-bit integer number.
    /// </summary>
    public interface IApplicationError : IIdentifiable
    {
        /// <summary>
        /// Attribute represents this event ID.
        /// Tags:atp.Status=draft
        /// </summary>
        string? ErrorCode { get; set; }
    }
}
