using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPersistencyDeployment_RedundancyHandling of the AUTOSAR model.
    /// </summary>
    public interface IPersistencyDeployment_RedundancyHandling : IAutosarObject
    {
    }
}
