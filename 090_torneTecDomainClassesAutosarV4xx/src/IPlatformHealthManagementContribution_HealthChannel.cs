using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPlatformHealthManagementContribution_HealthChannel of the AUTOSAR model.
    /// </summary>
    public interface IPlatformHealthManagementContribution_HealthChannel : IAutosarObject, IAutosarReferrableObject
    {
    }
}
