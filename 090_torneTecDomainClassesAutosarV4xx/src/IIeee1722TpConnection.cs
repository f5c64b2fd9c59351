namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which specify the SD for IEEE 1722 connections in general.
    /// </summary>
    public interface IIeee1722TpConnection : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement
    {
        /// <summary>
        /// Communication direction; valid only while HasCommunicationDirection is true.
        /// </summary>
        CommunicationDirectionType CommunicationDirection { get; set; }
        
        bool HasCommunicationDirection { get; set; }
        
        /// <summary>
        /// The MAC address is a free string; its format is not checked here.
        /// </summary>
        string DestinationMacAddress { get; set; }
        
        IGlobalTimeDomainRefConditionalCollection GlobalTimeDomains { get; }
        
        string MacAddressStreamId { get; set; }
        
        /// <summary>
        /// Read-only reference holder; the referenced PDU triggering is set through the returned
        /// object.
        /// </summary>
        IPduTriggeringObjectRef PduRef { get; }
        
        string UniqueStreamId { get; set; }
        
        string Version { get; set; }
        
        string VlanPriority { get; set; }
    }
}
