using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEthernetFrame of the AUTOSAR model.
    /// </summary>
    public interface IEthernetFrame : IAutosarObject, IAutosarObjectBase, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFrame, IFibexElement, GalroDorPackage_Element
    {
    }
}
