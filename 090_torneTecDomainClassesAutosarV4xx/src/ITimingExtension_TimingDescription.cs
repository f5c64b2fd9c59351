using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: TdEventBswInternalBehavior TdEventBswModeDeclaration TdEventBswModule TdEventComplex TdEventFrClusterCycleStart TdEventFrame TdEventFrameEthernet TdEventIPdu TdEventISignal TdEventModeDeclaration TdEventOperation TdEventServiceInstanceDiscovery TdEventServiceInstanceEvent TdEventServiceInstanceField TdEventServiceInstanceMethod TdEventSwcInternalBehavior TdEventSwcInternalBehaviorReference TdEventTrigger TdEventTtCanCycleStart TdEventVariableDataPrototype TdEventVfbPortGroup TdEventVfbReference TimingDescriptionEventChain
    /// </summary>
    public interface ITimingExtension_TimingDescription : IAutosarObject, IAutosarReferrableObject
    {
    }
}
