using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPersistencyRedundancyCrc of the AUTOSAR model.
    /// </summary>
    public interface IPersistencyRedundancyCrc : IPersistencyRedundancyChecksum, IPersistencyRedundancyHandling, IAutosarObject, IPersistencyInterface_RedundancyHandling, IPersistencyDeployment_RedundancyHandling
    {
    }
}
