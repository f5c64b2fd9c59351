/*
 * Reference to a clear condition group, holding a destination subtype tag and the target group
 * object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IDiagnosticClearConditionGroupObjectRef : IAutosarObjectRef, IRef
    {
        DiagnosticClearConditionGroupSubtypesEnum Dest { get; set; }

        IDiagnosticClearConditionGroup Target { get; set; }
    }
}
