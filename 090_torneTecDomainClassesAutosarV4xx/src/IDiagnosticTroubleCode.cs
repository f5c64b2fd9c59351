using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A diagnostic trouble code defines a unique identifier that is shown to the diagnostic tester.
    /// </summary>
    public interface IDiagnosticTroubleCode : IAutosarObject, IAutosarReferrableObject
    {
    }
}
