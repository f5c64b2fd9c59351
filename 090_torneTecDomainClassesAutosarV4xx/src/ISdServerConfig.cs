using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Service-discovery server settings for offering a service.
    /// </summary>
    public interface ISdServerConfig : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        ITagWithOptionalValueCollection CapabilityRecords
        {
            get;
        }
        IInitialSdDelayConfig InitialOfferBehavior
        {
            get;
            set;
        }
        /// <summary>
        /// Read only when HasOfferCyclicDelay is true; a double cannot be null, so absence is kept
        /// in the flag.
        /// </summary>
        double OfferCyclicDelay
        {
            get;
            set;
        }
        /// <summary>
        /// Checks if the OfferCyclicDelay exists according to the multiplicity of the property. If false is returned, no OfferCyclicDelay is defined.
        /// </summary>
        /// <remarks>See property OfferCyclicDelay</remarks>
        bool HasOfferCyclicDelay
        {
            get;
            set;
        }
        IRequestResponseDelay RequestResponseDelay
        {
            get;
            set;
        }
        string ServerServiceMajorVersion
        {
            get;
            set;
        }
        string ServerServiceMinorVersion
        {
            get;
            set;
        }
        /// <summary>
        /// Time to live, held as text as written.
        /// </summary>
        string Ttl
        {
            get;
            set;
        }
        IInitialSdDelayConfig CreateInitialOfferBehavior();
        IRequestResponseDelay CreateRequestResponseDelay();
    }
}
