namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which hold Ethernet frames including their content as 1722-AVTPDU.
    /// </summary>
    public interface IIeee1722TpEthernetFrame : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFrame, IFibexElement, IAbstractEthernetFrame, GalroDorPackage_Element
    {
        /// <summary>
        /// Relative representation time; meaningful only while HasRelativeRepresentationTime is
        /// true.
        /// </summary>
        double RelativeRepresentationTime { get; set; }
        
        bool HasRelativeRepresentationTime { get; set; }
        
        /// <summary>
        /// Stream identifier, subtype and version are strings and are not range-checked.
        /// </summary>
        string StreamIdentifier { get; set; }
        
        string SubType { get; set; }
        
        string Version { get; set; }
    }
}
