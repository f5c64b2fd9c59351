namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Timing config of some/ip SD related to an event group from the server perspective.
    /// </summary>
    public partial interface ISomeipSdServerEventGroupTimingConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {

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
        /// Creates a <see cref="IRequestResponseDelay">IRequestResponseDelay</see> object.
        /// </summary>
        /// <returns>The created <see cref="IRequestResponseDelay">IRequestResponseDelay</see> object.</returns>
        IRequestResponseDelay CreateRequestResponseDelay();
    }
}
