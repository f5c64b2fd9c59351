using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticEnvDataCondition_CompareValue of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticEnvDataCondition_CompareValue : IAutosarObject
    {
    }
}
