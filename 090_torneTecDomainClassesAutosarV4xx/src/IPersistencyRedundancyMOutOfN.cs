/*
 * Declares a redundancy handling element that, unlike the hash variant, takes no checksum role and
 * exposes two string properties, M and N.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPersistencyRedundancyMOutOfN : IAutosarObject, IPersistencyRedundancyHandling, IPersistencyDeployment_RedundancyHandling, IPersistencyInterface_RedundancyHandling
    {
        string M { get; set; }
        string N { get; set; }
    }
}
