using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// UserDefinedEthernetFrame allows the description of a frame-based communication to Complex Drivers that are located above the EthDrv.
    /// </summary>
    public interface IUserDefinedEthernetFrame : IAbstractEthernetFrame, IFrame, IFibexElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
