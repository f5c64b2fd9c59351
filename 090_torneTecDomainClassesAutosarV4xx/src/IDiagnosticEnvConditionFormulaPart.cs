using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticEnvConditionFormulaPart of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticEnvConditionFormulaPart : IAutosarObject
    {
    }
}
