using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleDependency_ServiceItem of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleDependency_ServiceItem : IAutosarObject, IAutosarReferrableObject
    {
    }
}
