/*
 * Ties a diagnostic authentication instance to a process and to a provided port inside an
 * executable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticAuthenticationPortMapping : IDiagnosticMapping, IDiagnosticSwMapping, GalroDorPackage_Element
    {
        IDiagnosticAuthenticationObjectRef DiagnosticAuthenticationRef { get; }

        /// <summary>
        /// The new modifier hides the inherited member of this name and gives it the P-port
        /// instance reference type.
        /// </summary>
        new IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref { get; set; }

        IProcessDesignObjectRef ProcessRef { get; }

        new IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref();
    }
}
