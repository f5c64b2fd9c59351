using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanPhysicalChannel of the AUTOSAR model.
    /// </summary>
    public interface ITtcanPhysicalChannel : IPhysicalChannel, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, ICommunicationClusterContent_PhysicalChannel
    {
    }
}
