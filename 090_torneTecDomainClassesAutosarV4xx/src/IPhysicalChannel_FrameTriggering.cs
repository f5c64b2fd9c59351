using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPhysicalChannel_FrameTriggering of the AUTOSAR model.
    /// </summary>
    public interface IPhysicalChannel_FrameTriggering : IAutosarObject, IAutosarReferrableObject
    {
    }
}
