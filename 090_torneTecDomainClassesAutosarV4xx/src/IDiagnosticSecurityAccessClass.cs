namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic security access class element.
    /// </summary>
    public interface IDiagnosticSecurityAccessClass : IAutosarObject, IDiagnosticServiceClass, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the shared timer for seeds.
        /// </summary>
        string SharedTimer
        {
            // Stored as a string, so no type checking is applied to this value here.
            get;
            set;
        }
    }
}
