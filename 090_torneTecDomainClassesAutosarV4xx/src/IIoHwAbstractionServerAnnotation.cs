namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Linq;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This meta model element allows to annotate additional non-functional
    /// properties to an IOHWAB Server port. Refer to [TPS_BSWMDT_01016].
    /// </summary>
    public interface IIoHwAbstractionServerAnnotation : IAutosarObject, IGeneralAnnotation
    {
        /// <summary>
        /// Age of the value retrieved on the server port because the value
        /// was taken from a cache (requestType=CYCLIC_SYNC)  or accumulated
        /// inside a counter access (requestType=COUNTER_ACCESS).
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IMultidimensionalTime Age {get;set;}

        /// <summary>
        /// Tags: atp.Status=draft
        /// </summary>
        IArgumentDataPrototypeObjectRef ArgumentRef {get;}

        /// <summary>
        /// BswResolution to set configurable ADC value resolution to
        /// 12bit, 10bit or 8bit.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        double BswResolution {get;set;}

        /// <summary>
        /// False means no resolution was set; a reading of zero then carries no meaning.
        /// </summary>
        bool HasBswResolution {get;set;}

        /// <summary>
        /// Tags: atp.Status=draft
        /// </summary>
        IVariableDataPrototypeObjectRef DataElementRef {get;}

        /// <summary>
        /// Reference to the PortPrototype configured to support diagnosis
        /// of failures.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IPortPrototypeObjectRef FailureMonitoringRef {get;}

        /// <summary>
        /// Filtering and debouncing mode, which is paired with its Has flag.
        /// </summary>
        FilterDebouncingEnum FilteringDebouncing {get;set;}

        /// <summary>
        /// Tells whether FilteringDebouncing was given.
        /// </summary>
        bool HasFilteringDebouncing {get;set;}

        /// <summary>
        /// Pulse test mode; it is valid only while HasPulseTest is true.
        /// </summary>
        PulseTestEnum PulseTest {get;set;}

        /// <summary>
        /// Tells whether PulseTest was given.
        /// </summary>
        bool HasPulseTest {get;set;}

        /// <summary>
        /// Reference to the (external/internal) trigger for a read action.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ITriggerObjectRef TriggerRef {get;}

        /// <summary>
        /// Returns a new time value to assign to Age.
        /// </summary>
        IMultidimensionalTime CreateAge();
    }

    /// <summary>
    /// The short name indexer returns the general referrable type.
    /// </summary>
    public interface IIoHwAbstractionServerAnnotationCollection : IAutosarObjectCollection<IIoHwAbstractionServerAnnotation>
    {
        /// <summary>
        /// The ShortName of the IIoHwAbstractionServerAnnotation.
        /// </summary>
        IAutosarReferrableObject this[string shortName] {get;}

        /// <summary>
        /// AddNew appends a blank annotation.
        /// </summary>
        IIoHwAbstractionServerAnnotation AddNew();
    }
}
