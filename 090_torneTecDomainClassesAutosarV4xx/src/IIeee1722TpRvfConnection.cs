/*
 * Declares the model interface for a raw-video connection over IEEE 1722, building on the general
 * and audio/video connection interfaces and adding video-format properties; each of the four
 * enum-valued properties sits beside a bool Has property of the same name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// This meta-class represents the ability to create model elements, which specify the SD to describe Raw Video Format (RVF) in AVTP/Multimedia.
    /// </summary>
    public interface IIeee1722TpRvfConnection : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IIeee1722TpConnection, GalroDorElement, IIeee1722TpAvConnection, GalroDorPackage_Element
    {
        /// <summary>
        /// These values are typed as string, so the interface sets no numeric or yes/no format on
        /// them.
        /// </summary>
        string RvfActivePixels { get; set; }
        
        Ieee1722TpRvfColorSpaceEnum RvfColorSpace { get; set; }
        
        bool HasRvfColorSpace { get; set; }
        
        string RvfEventDefault { get; set; }
        
        Ieee1722TpRvfFrameRateEnum RvfFrameRate { get; set; }
        
        bool HasRvfFrameRate { get; set; }
        
        string RvfInterlaced { get; set; }
        
        Ieee1722TpRvfPixelDepthEnum RvfPixelDepth { get; set; }
        
        bool HasRvfPixelDepth { get; set; }
        
        Ieee1722TpRvfPixelFormatEnum RvfPixelFormat { get; set; }
        
        bool HasRvfPixelFormat { get; set; }
        
        string RvfTotalLines { get; set; }
    }
}
