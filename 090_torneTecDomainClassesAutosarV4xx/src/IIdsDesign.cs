namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Contains all IdraleZaElement elements. Multiplicity: 0..*.
    /// </summary>
    public partial interface IIdsDesign : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        // Properties

        // composed collection of [0*]
        IIdraleZaElementRefConditionalCollection Elements { get; }
    }
}
