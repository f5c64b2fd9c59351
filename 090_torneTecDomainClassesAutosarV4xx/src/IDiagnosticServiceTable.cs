namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic service table element.
    /// </summary>
    public interface IDiagnosticServiceTable : IAutosarObject, IDiagnosticCommonElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the collection of associated <see cref="IDiagnosticConnection" />s.
        /// </summary>
        IDiagnosticConnectionRefConditionalCollection DiagnosticConnections
        {
            // Read-only collection; callers add entries in place instead of replacing it.
            get;
        }

        /// <summary>
        /// Gets the collection of associated <see cref="IDiagnosticServiceInstance" />s.
        /// </summary>
        IDiagnosticServiceInstanceRefConditionalCollection DiagnosticServiceInstances
        {
            // Conditional entries carry their own variation point, unlike ServiceInstanceRefs.
            get;
        }

        /// <summary>
        /// Gets the ECU for which the table is specified.
        /// </summary>
        IEcuInstanceObjectRef EcuInstanceRef
        {
            // Read-only reference owned by the table; callers set its target.
            get;
        }

        /// <summary>
        /// Gets or sets the protocol kind.
        /// </summary>
        string ProtocolKind
        {
            // Held as a string, so no check against known protocol kinds is made here.
            get;
            set;
        }

        /// <summary>
        /// Gets the collection of service instance references.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IDiagnosticServiceInstanceObjectRefCollection ServiceInstanceRefs
        {
            // Plain references without variation points, kept apart from
            // DiagnosticServiceInstances.
            get;
        }
    }
}
