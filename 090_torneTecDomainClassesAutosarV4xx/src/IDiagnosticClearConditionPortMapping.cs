/*
 * Ties a clear condition to a process and to a required port inside an executable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IDiagnosticClearConditionPortMapping : IDiagnosticMapping, IDiagnosticSwMapping, GalroDorPackage_Element
    {
        IDiagnosticClearConditionObjectRef ClearConditionRef { get; }

        IProcessDesignObjectRef ProcessRef { get; }

        /// <summary>
        /// The new modifier hides the inherited members of these names and types them to the R-port
        /// instance reference.
        /// </summary>
        new IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref { get; set; }

        new IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref();
    }
}
