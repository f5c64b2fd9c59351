namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Mapping instance that maps a data element onto IdsmTimestampProvider. Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsmTimestampProviderMapping : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
    {
        // Properties

        // composed [0..1]
        IIdsPlatformInstantiationObjectRef IdsPlatformInstantiationRef { get; }

        // instance reference
        IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref { get; set; }

        // reference element
        IProcessObjectRef ProcessRef { get; }

        // Methods

        /// <summary>
        /// Creates a new 'PPortPrototypeInExecutableIref' element.
        /// </summary>
        /// <returns>
        /// The new created object. If the object could not be created, the method returns null.
        /// </returns>
        IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref();
    }
}
