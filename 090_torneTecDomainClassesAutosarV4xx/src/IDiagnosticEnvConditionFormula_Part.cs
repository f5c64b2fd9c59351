using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: DiagnosticEnvConditionFormula DiagnosticEnvDataCondition DiagnosticEnvDataElementCondition DiagnosticEnvModeCondition
    /// </summary>
    public interface IDiagnosticEnvConditionFormula_Part : IAutosarObject
    {
    }
}
