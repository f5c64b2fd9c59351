namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimingDescriptionEvent : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, ITimingDescription, IHasVariationPoint
    {
        /// <summary>
        /// Represents the timing clock that is used to timestamp the occurrences of the event
        /// </summary>
        ITimingClockObjectRef ClockReferenceRef { get; }
        /// <summary>
        /// Represents the time condition that defines when the event occurrence has actually happened
        /// </summary>
        ITdEventOccurrenceExpression OccurrenceExpression { get; set; }
        /// <summary>
        /// Represents the time condition that defines when the event occurrence has actually happened
        /// </summary>
        ITdEventOccurrenceExpression CreateOccurrenceExpression();
    }
}
