using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticEnvironmentalCondition_ModeElement of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticEnvironmentalCondition_ModeElement : IAutosarObject, IAutosarReferrableObject
    {
    }
}
