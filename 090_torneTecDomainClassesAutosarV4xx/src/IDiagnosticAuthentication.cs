namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Requests that a service/diagnostic protocol can be authenticated.
    /// </summary>
    public interface IDiagnosticAuthentication : IDiagnosticServiceInstance
    {
        /// <summary>
        /// Read-only reference owned by this element; change its Target or Dest rather than
        /// replacing it.
        /// </summary>
        IDiagnosticAuthenticationClassObjectRef AuthenticationClassRef { get; }

        /// <summary>
        /// Only meaningful when HasAuthenticationTimeout is true, since a double cannot express
        /// absence.
        /// </summary>
        double AuthenticationTimeout { get; set; }

        /// <summary>
        /// Distinguishes an unset timeout from a timeout of zero.
        /// </summary>
        bool HasAuthenticationTimeout { get; set; }

    }
}
