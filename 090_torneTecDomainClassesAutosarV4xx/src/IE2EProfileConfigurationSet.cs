namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// A meta-class holding "End-toEnd protections" means safety protected data element communication in AUTOSAR. For example I-PDUs, I-Signal-I-PDUs and I-Signals support this.
    /// </summary>
    public partial interface IE2EProfileConfigurationSet : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement
    {
        /// <summary>
        /// Gets or sets "E2EProfileConfigurations"
        /// </summary>
        IE2EProfileConfigurationCollection E2EProfileConfigurations { get;}
    }
}
