using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class serves as a base class for diagnostics-related targets of subclasses of DiagnosticSwMapping
    /// </summary>
    public interface IDiagnosticServiceMappingDiagTarget : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
