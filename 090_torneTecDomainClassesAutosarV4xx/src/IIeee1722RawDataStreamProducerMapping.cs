namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Mapping instance that maps a data element onto Ieee1722RawDataStreamProducer. Multiplicity: 0..*.
    /// </summary>
    public partial interface IIeee1722RawDataStreamProducerMapping : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IRawDataStreamMapping, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IEthernetMacRawDataStreamMapping, IIeee1722RawDataStreamMapping, GalroDorPackage_Element
    {
        // Properties

        // Reference element
        IIeee1722TpConnectionObjectRef Ieee1722StreamRef { get; }
    }
}
