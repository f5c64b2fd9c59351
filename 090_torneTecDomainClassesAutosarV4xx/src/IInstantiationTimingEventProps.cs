namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Timing event refinement that adds a cyclic period in seconds.
    /// </summary>
    public interface IInstantiationTimingEventProps : IAutosarObject, IInstantiationRteEventProps
    {
        /// <summary>
        /// Period in seconds of the cyclic timing. This attribute shall used
        /// if the RteEvent is a TimingEvent.
        /// Tags: atp.Status=candidate
        /// </summary>
        double Period {get;set;}

        /// <summary>
        /// False means no period was given; a reading of zero is then meaningless.
        /// </summary>
        bool HasPeriod {get;set;}
    }

    /// <summary>
    /// The short name indexer returns the general referrable type.
    /// </summary>
    public interface IInstantiationTimingEventPropsCollection : IAutosarObjectCollection<IInstantiationTimingEventProps>
    {
        /// <summary>
        /// The ShortName of the IInstantiationTimingEventProps.
        /// </summary>
        IAutosarReferrableObject this[string shortName] {get;}

        /// <summary>
        /// AddNew appends a blank entry.
        /// </summary>
        IInstantiationTimingEventProps AddNew();
    }
}
