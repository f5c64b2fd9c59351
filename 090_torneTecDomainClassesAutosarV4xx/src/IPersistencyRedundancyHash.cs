/*
 * Declares a redundancy handling model element that joins the checksum and redundancy roles and
 * adds an initialization vector length held as text.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPersistencyRedundancyHash : IAutosarObject, IPersistencyRedundancyHandling, IPersistencyRedundancyChecksum, IPersistencyDeployment_RedundancyHandling, IPersistencyInterface_RedundancyHandling
    {
        string InitializationVectorLength { get; set; }
    }
}
