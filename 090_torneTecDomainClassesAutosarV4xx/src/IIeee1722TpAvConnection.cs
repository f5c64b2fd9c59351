namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which specify the SD for IEEE 1722 connections in general. These are applicable for all AVTP/Multimedia sub protocols.
    /// </summary>
    public interface IIeee1722TpAvConnection : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IIeee1722TpConnection, GalroDorElement
    {
        /// <summary>
        /// Maximum transit time; valid only while HasMaxTransitTime is true.
        /// </summary>
        double MaxTransitTime { get; set; }
        
        bool HasMaxTransitTime { get; set; }
        
        /// <summary>
        /// Several SDU references can be held, unlike the single SduRef of a bus part.
        /// </summary>
        IPduTriggeringObjectRefCollection SduRefs { get; }
    }
}
