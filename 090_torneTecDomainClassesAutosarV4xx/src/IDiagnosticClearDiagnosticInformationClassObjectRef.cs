/*
 * Reference to a clear diagnostic information class, stored as a destination subtype tag and the
 * target class object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IDiagnosticClearDiagnosticInformationClassObjectRef : IAutosarObjectRef, IRef
    {
        DiagnosticClearDiagnosticInformationClassSubtypesEnum Dest { get; set; }

        IDiagnosticClearDiagnosticInformationClass Target { get; set; }
    }
}
