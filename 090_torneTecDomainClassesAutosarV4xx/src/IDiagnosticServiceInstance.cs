namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a diagnostic service instance element.
    /// </summary>
    public interface IDiagnosticServiceInstance : IAutosarObject, IDiagnosticCommonElement
    {
        /// <summary>
        /// Gets the reference to the associated <see cref="IDiagnosticAccessPermission" />.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            // Read-only reference shared by every service instance subtype; callers set its
            // target.
            get;
        }
    }
}
