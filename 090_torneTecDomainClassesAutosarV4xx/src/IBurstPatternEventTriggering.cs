namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// BurstPatternEventTriggerings Interface
    /// </summary>
    public partial interface IBurstPatternEventTriggering : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITraceable, ITimingConstraint, IHasVariationPoint, IEventTriggeringConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
    {
        /// <summary>
        /// Gets or sets the MaxNumberOfOccurrences String value
        /// </summary>
        string MaxNumberOfOccurrences
        {
            // This count is held as a string, so the type itself does not enforce a numeric range.
            // The text is not checked to be an integer either.
            get;
            set;
        }

        /// <summary>
        /// Gets the MinimumInterArrivalTime object which is associated
        /// </summary>
        IMultidimensionalTime MinimumInterArrivalTime
        {
            // Each time property has a setter, so it can be replaced with another
            // IMultidimensionalTime instance or cleared.
            get;
            set;
        }

        /// <summary>
        /// Gets the PatternJitter object which is associated
        /// </summary>
        IMultidimensionalTime PatternJitter
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the PatternLength object which is associated
        /// </summary>
        IMultidimensionalTime PatternLength
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the PatternPeriod object which is associated
        /// </summary>
        IMultidimensionalTime PatternPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MinNumberOfOccurrences String value
        /// </summary>
        string MinNumberOfOccurrences
        {
            // This value is also a string, so nothing in the type keeps it at or below
            // MaxNumberOfOccurrences. That ordering has to be checked elsewhere if it is needed.
            get;
            set;
        }

        /// <summary>
        /// The Create methods build a new time object for their property. The setters only accept
        /// an object the caller already has.
        /// </summary>
        IMultidimensionalTime CreateMinimumInterArrivalTime();

        IMultidimensionalTime CreatePatternJitter();

        IMultidimensionalTime CreatePatternLength();

        IMultidimensionalTime CreatePatternPeriod();
    }
}
