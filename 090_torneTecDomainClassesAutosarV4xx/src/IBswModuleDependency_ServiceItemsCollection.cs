using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleDependency_ServiceItemsCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleDependency_ServiceItemsCollection : IAutosarObjectCollection<IBswModuleDependency_ServiceItem>
    {
    }
}
