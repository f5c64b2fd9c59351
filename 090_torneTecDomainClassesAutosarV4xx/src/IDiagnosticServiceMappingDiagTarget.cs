using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticServiceMappingDiagTarget of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticServiceMappingDiagTarget : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
