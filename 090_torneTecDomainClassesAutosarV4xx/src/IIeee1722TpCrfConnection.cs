namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which specify the SD to describe a clock reference transport via IEEE 1722 connections in AVTP/Multimedia.
    /// </summary>
    public interface IIeee1722TpCrfConnection : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IIeee1722TpConnection, GalroDorElement, IIeee1722TpAvConnection, GalroDorPackage_Element
    {
        string BaseFrequency { get; set; }
        
        /// <summary>
        /// Pull value of the CRF connection; read it only while HasCrfPull is true.
        /// </summary>
        Ieee1722TpCrfPullEnum CrfPull { get; set; }
        
        bool HasCrfPull { get; set; }
        
        /// <summary>
        /// CRF type; valid only while HasCrfType is true.
        /// </summary>
        Ieee1722TpCrfTypeEnum CrfType { get; set; }
        
        bool HasCrfType { get; set; }
        
        string FrameSyncEnabled { get; set; }
        
        string TimestampInterval { get; set; }
    }
}
