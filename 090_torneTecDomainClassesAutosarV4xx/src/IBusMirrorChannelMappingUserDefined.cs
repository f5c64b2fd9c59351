using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBusMirrorChannelMappingUserDefined of the AUTOSAR model.
    /// </summary>
    public interface IBusMirrorChannelMappingUserDefined : IBusMirrorChannelMapping, IFibexElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, GalroDorPackage_Element
    {
    }
}
