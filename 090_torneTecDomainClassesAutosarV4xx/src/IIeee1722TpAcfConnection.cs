namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which specify the SD to describe the ACF as part of an IEEE 1722 connection.
    /// </summary>
    public interface IIeee1722TpAcfConnection : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IIeee1722TpConnection, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Maximum transit time of the ACF connection; meaningful only while HasAcfMaxTransitTime
        /// is true.
        /// </summary>
        double AcfMaxTransitTime { get; set; }
        
        bool HasAcfMaxTransitTime { get; set; }
        
        /// <summary>
        /// Transported buses; new CAN or LIN buses are added through the collection's AddNew
        /// methods.
        /// </summary>
        IIeee1722TpAcfConnection_AcfTransportedBussCollection AcfTransportedBuss { get; }
        
        string CollectionThreshold { get; set; }
        
        /// <summary>
        /// Collection timeout; read it only while HasCollectionTimeout is true, since 0.0 may also
        /// just be the default.
        /// </summary>
        double CollectionTimeout { get; set; }
        
        bool HasCollectionTimeout { get; set; }
        
        string MixedBusTypeCollection { get; set; }
    }
}
