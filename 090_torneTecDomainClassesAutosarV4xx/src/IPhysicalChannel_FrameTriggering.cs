using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: CanFrameTriggering EthernetFrameTriggering FlexrayFrameTriggering LinFrameTriggering
    /// </summary>
    public interface IPhysicalChannel_FrameTriggering : IAutosarObject, IAutosarReferrableObject
    {
    }
}
