namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// some/ip SD timing config related to the initial phase of a required service
    /// instance
    /// </summary>
    public partial interface ISomeipSdClientServiceInstanceConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {

        /// <summary>
        /// Describes the initial timing up to the point where the required service is
        /// available (confirmed through offer messages or previous subscriptions) or fails.
        /// </summary>
        IInitialSdDelayConfig InitialFindBehavior
        {
            // This property can be replaced outright, or the object can be built with
            // CreateInitialFindBehavior.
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
            // Stored as text. The stated range is 0 to 65535, with no default.
            get;
            set;
        }

        /// <summary>
        /// Default time-to-live for require SOME/IP service entries in seconds
        /// Range: 1 ... 16777216.  Default value: 3.
        /// </summary>
        string ServiceFindTimeToLive
        {
            // Valid values are 1 to 16777216 seconds and zero is invalid. The default is 3.
            get;
            set;
        }

        /// <summary>
        /// Creates a <see cref="IInitialSdDelayConfig">IInitialSdDelayConfig</see> object.
        /// </summary>
        /// <returns>The created <see cref="IInitialSdDelayConfig">IInitialSdDelayConfig</see> object.</returns>
        IInitialSdDelayConfig CreateInitialFindBehavior();
    }
}
