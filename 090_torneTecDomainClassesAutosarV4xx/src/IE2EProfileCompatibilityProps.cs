namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// This meta-class shall contain the AUTOSAR representation of parameters which are used to enable compatibility between different E2E profiles. They primarily hold properties of different profiles. Other EndToEndProtection elements should refer to one element, which allows to add additional profiles to the list of compatible profiles
    /// </summary>
    public partial interface IE2EProfileCompatibilityProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement
    {
        /// <summary>
        /// Gets or sets "CombinedNoDataInitCount"
        /// </summary>
        string CombinedNoDataInitCount { get; set; }

        /// <summary>
        /// Gets or sets "TransitToInvalidExtended"
        /// </summary>
        string TransitToInvalidExtended { get; set; }
    }
}
