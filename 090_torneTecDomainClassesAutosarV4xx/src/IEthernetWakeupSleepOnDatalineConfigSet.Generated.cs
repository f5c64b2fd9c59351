/*
 * Declares a model element that owns a collection of Ethernet wakeup-sleep-on-dataline
 * configurations through a get-only property.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEthernetWakeupSleepOnDatalineConfigSet: IFibexElement, GalroDorPackage_Element, IIdentifiable, IReferrable
    {
        IEthernetWakeupSleepOnDatalineConfigCollection EthernetWakeupSleepOnDatalineConfigs { get; }
    }
}
