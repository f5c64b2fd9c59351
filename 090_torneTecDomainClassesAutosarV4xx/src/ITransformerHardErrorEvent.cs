/*
 * Event usable in a component's internal behavior event list. It holds three instance references:
 * OperationIref, RequiredTriggerIref and TriggerIref.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransformerHardErrorEvent : IIdentifiable, IMultilanguageReferrable, IAbstractEvent, IRteEvent, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, ISwcInternalBehavior_Event
    {
        V4xx.IPOperationInAtomicSwcInstanceRef OperationIref { get; set; }
        V4xx.IRTriggerInAtomicSwcInstanceRef RequiredTriggerIref { get; set; }
        V4xx.IPTriggerInAtomicSwcTypeInstanceRef TriggerIref { get; set; }
        /// <summary>
        /// Each Create method returns a new instance reference of its property's type, and this
        /// declaration does not say whether it also assigns that property.
        /// </summary>
        V4xx.IPOperationInAtomicSwcInstanceRef CreateOperationIref();
        V4xx.IRTriggerInAtomicSwcInstanceRef CreateRequiredTriggerIref();
        V4xx.IPTriggerInAtomicSwcTypeInstanceRef CreateTriggerIref();
    }
}
