namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element represents the direct implementation of a Trigger. It may be used to overwrite a generic cat1/cat2 trigger implementation as specified for Sip BSW modules.
    /// </summary>
    public interface IBswTriggerDirectImplementation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
    {
        /// <summary>
        /// Name of cat 2 isr used to implement Trigger.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IIdentifier Cat2Isr { get; set; }
        /// <summary>
        /// Reference to Trigger.
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        ITriggerObjectRef MasteredTriggerRef { get; }
        /// <summary>
        /// Name of task if TriggerDirectImplementation is for scheduled BswModule
        ///
        ///Tags: atp.Status=candidate
        /// </summary>
        IIdentifier Task { get; set; }
        /// <summary>
        /// Creates the Cat2Isr identifier and returns it. A trigger may be tied to an ISR name, a
        /// task name, or both.
        /// </summary>
        IIdentifier CreateCat2Isr();
        /// <summary>
        /// Creates the Task identifier and returns it. Per the Task summary, this applies when the
        /// trigger belongs to a scheduled module.
        /// </summary>
        IIdentifier CreateTask();
    }
}
