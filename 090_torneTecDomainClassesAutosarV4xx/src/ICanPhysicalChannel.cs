using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// CAN bus specific physical channel attributes.
    /// </summary>
    public interface ICanPhysicalChannel : IPhysicalChannel, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, ICommunicationClusterContent_PhysicalChannel
    {
    }
}
