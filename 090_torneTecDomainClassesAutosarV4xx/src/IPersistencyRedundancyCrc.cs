using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class formally describes the usage of a CRC for the implementation of redundancy.
    /// </summary>
    public interface IPersistencyRedundancyCrc : IPersistencyRedundancyChecksum, IPersistencyRedundancyHandling, IAutosarObject, IPersistencyInterface_RedundancyHandling, IPersistencyDeployment_RedundancyHandling
    {
    }
}
