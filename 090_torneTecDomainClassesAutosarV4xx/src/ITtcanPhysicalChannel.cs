using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// TTCAN bus specific physical channel attributes.
    /// </summary>
    public interface ITtcanPhysicalChannel : IPhysicalChannel, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, ICommunicationClusterContent_PhysicalChannel
    {
    }
}
