using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element is used for EthernetFrames without additional attributes that are routed by the EthIf.
    /// </summary>
    public interface IGenericEthernetFrame : IAbstractEthernetFrame, IFrame, IFibexElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
