using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEthernetFrameTriggering of the AUTOSAR model.
    /// </summary>
    public interface IEthernetFrameTriggering : IPhysicalChannel_FrameTriggering, IIdentifiable, IReferrable, IFrameTriggering
    {
    }
}
