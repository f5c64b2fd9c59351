using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswServiceDependency_ServiceNeeds of the AUTOSAR model.
    /// </summary>
    public interface IBswServiceDependency_ServiceNeeds : IAutosarObject, IAutosarReferrableObject
    {
    }
}
