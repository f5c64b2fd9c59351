namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Mapping instance that maps a ServerOperation onto IdsmProcessSecurityEventReceiver. Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsmQualifiedEventReceiverMapping : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
    {
        // Properties

        // composed [0..1]
        IIdsPlatformInstantiationObjectRef IdsPlatformInstantiationRef { get; }

        // reference element
        IProcessObjectRef ProcessRef { get; }

        // instance reference
        IRPortPrototypeInExecutableInstanceRef RPortPrototypeInExecutableIref { get; set; }

        // Methods

        /// <summary>
        /// Creates a new 'RPortPrototypeInExecutableIref' element.
        /// </summary>
        /// <returns>
        /// The new created object. If the object could not be created, the method returns null.
        /// </returns>
        IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeInExecutableIref();
    }
}
