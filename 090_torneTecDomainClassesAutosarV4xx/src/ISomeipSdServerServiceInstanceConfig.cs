namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// some/ip SD timing config related to the initial phase of a offered service
    /// instance
    /// </summary>
    public partial interface ISomeipSdServerServiceInstanceConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {

        /// <summary>
        /// Describes the initial offering phase of the service instance.
        /// </summary>
        IInitialSdDelayConfig InitialOfferBehavior
        {
            get;
            set;
        }

        /// <summary>
        /// Period of offer service entries in the cyclic server offering phase in seconds.
        /// Note that values are restricted to a minimum of 1s and maximum of 10 years if not
        /// specified to zero. A value of zero leads to no cyclic offering behavior.
        /// </summary>
        double OfferCyclicDelay
        {
            // The value is in seconds and counts only when HasOfferCyclicDelay is true. Zero turns
            // off cyclic offering. Any other value must lie between 1 s and 10 years, so 0.5, for
            // example, is invalid.
            get;
            set;
        }

        /// <summary>
        /// Determines whether optional references are assigned to the object.
        /// </summary>
        bool HasOfferCyclicDelay
        {
            // This must be true for OfferCyclicDelay to count, including when OfferCyclicDelay is
            // set to zero on purpose.
            get;
            set;
        }

        /// <summary>
        /// Priority for ordering of service entries in offer/find service messages
        /// Value range: 0-65535. No default value.
        /// Note: vendor specific values are not supported by EcuC. But the range for Unit32 is
        /// used.
        /// </summary>
        string Priority
        {
            // Kept as text. The range is 0 to 65535, with no default.
            get;
            set;
        }

        /// <summary>
        /// Describes the timing of a request(ECU) response(Service) pair.
        /// </summary>
        IRequestResponseDelay RequestResponseDelay
        {
            // The value can be assigned directly, or built with CreateRequestResponseDelay.
            get;
            set;
        }

        /// <summary>
        /// Default time-to-live for offered SOME/IP service entries in seconds
        /// Range: 1 ... 16777216.  Default value: 3.
        /// </summary>
        string ServiceOfferTimeToLive
        {
            // Valid values are 1 to 16777216 seconds and zero is invalid. The default is 3.
            get;
            set;
        }

        /// <summary>
        /// Creates a <see cref="IInitialSdDelayConfig">IInitialSdDelayConfig</see> object.
        /// </summary>
        /// <returns>The created <see cref="IInitialSdDelayConfig">IInitialSdDelayConfig</see> object.</returns>
        IInitialSdDelayConfig CreateInitialOfferBehavior();
        /// <summary>
        /// Creates a <see cref="IRequestResponseDelay">IRequestResponseDelay</see> object.
        /// </summary>
        /// <returns>The created <see cref="IRequestResponseDelay">IRequestResponseDelay</see> object.</returns>
        IRequestResponseDelay CreateRequestResponseDelay();
    }
}
