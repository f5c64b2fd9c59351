using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element is deprecated and will be removed in future. The GeneralPurposeIPdu with the category "XCP" shall be used instead. Old description: AUTOSAR XCP Pdu.
    /// </summary>
    public interface IXcpPdu : IIPdu, IPdu, IFibexElement, IUploadableDesignElement, IUploadablePackageElement, GalroDorElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
