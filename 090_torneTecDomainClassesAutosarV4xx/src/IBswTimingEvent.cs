namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A timing event is used to concret re-accurring event that cause a Basic Software Scheduler to invoke one or several entities by generating a task activation.
    /// </summary>
    public interface IBswTimingEvent : Foundation.IAutosarObject, Foundation.IXmlFormat, IHasVariationPoint, IBswScheduleEvent, IBswInternalBehavior_Event
    {
        /// <summary>
        /// Tags: atp.Status=review
        /// </summary>
        double Period { get; set; }
        /// <summary>
        /// Tags: atp.Status=review
        /// </summary>
        bool HasPeriod { get; set; }
    }
}
