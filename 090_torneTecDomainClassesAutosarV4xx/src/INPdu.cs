using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is a Pdu of the Transport Layer. The main purpose of the TP Layer is to segment and reassemble IPdus.
    /// </summary>
    public interface INPdu : IIPdu, IPdu, IFibexElement, IUploadableDesignElement, IUploadablePackageElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
