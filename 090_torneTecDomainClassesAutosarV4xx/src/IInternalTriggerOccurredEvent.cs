namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This event type is used to trigger runnables on-THIS-ECU.
    /// Tags: atp.Status=draft
    /// </summary>
    public interface IInternalTriggerOccurredEvent : IAutosarObject, IIdentifiable, IAbstractEvent, IRteEvent, IAtpClassifier, IHasVariationPoint, ISwcInternalBehavior_Event, IAtpFeature
    {
        /// <summary>
        /// Tags: atp.Status=draft
        /// </summary>
        IInternalTriggeringPointObjectRef EventSourceRef {get;}
    }
}
