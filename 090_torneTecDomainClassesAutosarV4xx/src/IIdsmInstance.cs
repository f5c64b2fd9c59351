namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This element specifies the configuration of the IdsM module on an ECU. Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsmInstance : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IIdraleZaElement, GalroDorPackage_Element
    {
        // Properties

        // composed collection of [0*]
        IBlockStateCollection BlockStates { get; }

        // composed collection of [0*]
        IEcuInstanceRefConditionalCollection EcuInstances { get; }

        // attribute mandatory
        string IdsmInstanceId { get; set; }

        // composed [0..1]
        IIdsmModuleInstantiationObjectRef IdsmModuleInstantiationRef { get; }

        // composed collection of [0*]
        IIdsmRateLimitationRefConditionalCollection RateLimitationFilters { get; }

        // reference element, optional
        IIdsmSignatureSupportAp SignatureSupportAp { get; set; }

        // reference element, optional
        IIdsmSignatureSupportCp SignatureSupportCp { get; set; }

        // attribute optional
        string TimestampFormat { get; set; }

        // composed collection of [0*]
        IIdsmTrafficLimitationRefConditionalCollection TrafficLimitationFilters { get; }

        // Methods

        /// <summary>
        /// Creates a new 'SignatureSupportAp' element.
        /// </summary>
        /// <returns>
        /// The new created object. If the object could not be created, the method returns null.
        /// </returns>
        IIdsmSignatureSupportAp CreateSignatureSupportAp();

        /// <summary>
        /// Creates a new 'SignatureSupportCp' element.
        /// </summary>
        /// <returns>
        /// The new created object. If the object could not be created, the method returns null.
        /// </returns>
        IIdsmSignatureSupportCp CreateSignatureSupportCp();
    }
}
