namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimingConstraint : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, ITraceable, IHasVariationPoint
    {
        /// <summary>
        /// Describes the Timing Condition whose validity state governs the activation of TimingDescriptions/EventChains referring to this Timing Constraint.
        /// </summary>
        ITimingConditionObjectRef TimingConditionRef { get; }
    }
}
