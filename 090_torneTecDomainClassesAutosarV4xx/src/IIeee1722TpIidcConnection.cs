namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which specify the SD to describe a IIDC 1394-based Digital Camera 1.31 transport via IEEE 1722 connections and the IEEE1394 Connection-Oriented Transport MultimediaPack protocols in AVTP/Multimedia.
    /// </summary>
    public interface IIeee1722TpIidcConnection : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IIeee1722TpConnection, GalroDorElement, IIeee1722TpAvConnection, GalroDorPackage_Element
    {
        /// <summary>
        /// All IIDC fields are held as strings; any numeric limits are left to the consumer.
        /// </summary>
        string IidcChannel { get; set; }
        
        string IidcDataBlockSize { get; set; }
        
        string IidcFractionNumber { get; set; }
        
        string IidcSourcePacketHeader { get; set; }
        
        string IidcStreamFormat { get; set; }
        
        string IidcSy { get; set; }
        
        string IidcTCode { get; set; }
        
        string IidcTag { get; set; }
    }
}
