using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUdpNmClusterCoupling of the AUTOSAR model.
    /// </summary>
    public interface IUdpNmClusterCoupling : INmClusterCoupling, IAutosarObject, IHasVariationPoint, INmConfig_NmClusterCoupling
    {
    }
}
