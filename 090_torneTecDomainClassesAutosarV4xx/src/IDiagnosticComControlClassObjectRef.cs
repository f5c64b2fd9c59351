/*
 * Reference to a communication control class, kept as a destination subtype tag plus target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IDiagnosticComControlClassObjectRef : IAutosarObjectRef, IRef
    {
        DiagnosticComControlClassSubtypesEnum Dest { get; set; }

        IDiagnosticComControlClass Target { get; set; }
    }
}
