namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// some/ip SD timing config related to an event group from the client perspective
    /// </summary>
    public partial interface ISomeipSdClientEventGroupTimingConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {

        /// <summary>
        /// Describes the timing of a request(ECU) response(Service) pair.
        /// </summary>
        IRequestResponseDelay RequestResponseDelay
        {
            get;
            set;
        }

        /// <summary>
        /// Time between retries in case of not receiving positive answer for reqests
        /// </summary>
        double SubscribeEventgroupRetryDelay
        {
            // This value counts only when HasSubscribeEventgroupRetryDelay is true. Otherwise it
            // is treated as not assigned.
            get;
            set;
        }

        /// <summary>
        /// Determines whether optional references are assigned to the object.
        /// </summary>
        bool HasSubscribeEventgroupRetryDelay
        {
            // Set this to true together with SubscribeEventgroupRetryDelay. If it is left false,
            // the delay value is ignored.
            get;
            set;
        }

        /// <summary>
        /// Number of retries until the client gave up requesting the event group.
        /// Range: 0 ... 255
        /// </summary>
        string SubscribeEventgroupRetryMax
        {
            // The count is kept as text. Valid values are 0 to 255, and 0 means no retries at all.
            get;
            set;
        }

        /// <summary>
        /// Default time-to-live for offered SOME/IP service entries in seconds
        /// Range: 1 ... 16777216.  Default value: 3.
        /// </summary>
        string TimeToLive
        {
            // Valid values are 1 to 16777216 seconds, so zero is out of range. The default is 3.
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
