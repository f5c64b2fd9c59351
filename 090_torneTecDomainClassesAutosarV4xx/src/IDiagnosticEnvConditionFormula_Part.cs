using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticEnvConditionFormula_Part of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticEnvConditionFormula_Part : IAutosarObject
    {
    }
}
