/*
 * Reference to one clear condition, kept as a destination subtype tag plus target object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IDiagnosticClearConditionObjectRef : IAutosarObjectRef, IRef
    {
        DiagnosticClearConditionSubtypesEnum Dest { get; set; }

        IDiagnosticClearCondition Target { get; set; }
    }
}
