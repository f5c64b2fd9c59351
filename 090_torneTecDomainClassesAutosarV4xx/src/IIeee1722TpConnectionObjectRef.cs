namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which specify references from the IEEE1722 transport protocol configuration to an IEEE 1722 connection.
    /// </summary>
    public interface IIeee1722TpConnectionObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Subtype of the target; it should match which TargetAs property holds the connection.
        /// </summary>
        Ieee1722TpConnectionSubtypesEnum Dest { get; set; }
        
        /// <summary>
        /// Base view of the target; use the TargetAs property for the AAF, ACF, CRF, IIDC or RVF
        /// kind.
        /// </summary>
        IIeee1722TpConnection Target { get; set; }
        
        IIeee1722TpAafConnection TargetAsIeee1722TpAafConnection { get; set; }
        
        IIeee1722TpAcfConnection TargetAsIeee1722TpAcfConnection { get; set; }
        
        IIeee1722TpCrfConnection TargetAsIeee1722TpCrfConnection { get; set; }
        
        IIeee1722TpIidcConnection TargetAsIeee1722TpIidcConnection { get; set; }
        
        IIeee1722TpRvfConnection TargetAsIeee1722TpRvfConnection { get; set; }
    }
}
