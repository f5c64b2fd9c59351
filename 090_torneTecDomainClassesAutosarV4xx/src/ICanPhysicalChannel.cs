using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICanPhysicalChannel of the AUTOSAR model.
    /// </summary>
    public interface ICanPhysicalChannel : IPhysicalChannel, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, ICommunicationClusterContent_PhysicalChannel
    {
    }
}
