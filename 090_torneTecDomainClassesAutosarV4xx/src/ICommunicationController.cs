using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The communication controller is a dedicated hardware device by means of which hosts are sending frames to and receiving frames from the communication medium.
    /// </summary>
    public interface ICommunicationController : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint
    {
    }
}
