using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticEnvDataElementCondition_CompareValue of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticEnvDataElementCondition_CompareValue : IAutosarObject
    {
    }
}
