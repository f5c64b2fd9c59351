using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPersistencyInterface_RedundancyHandling of the AUTOSAR model.
    /// </summary>
    public interface IPersistencyInterface_RedundancyHandling : IAutosarObject
    {
    }
}
