/*
 * Reference to a clear and reset emission-related info class, stored as a destination subtype tag
 * and the target class.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IDiagnosticClearResetEmissionRelatedInfoClassObjectRef : IAutosarObjectRef, IRef
    {
        DiagnosticClearResetEmissionRelatedInfoClassSubtypesEnum Dest { get; set; }

        IDiagnosticClearResetEmissionRelatedInfoClass Target { get; set; }
    }
}
