namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Property elements for IDS components. Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsmProperties : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IIdraleZaElement, GalroDorPackage_Element
    {
        // Properties

        // composed collection of [0*]
        IIdsmRateLimitationCollection RateLimitationFilters { get; }

        // composed collection of [0*]
        IIdsmTrafficLimitationCollection TrafficLimitationFilters { get; }
    }
}
