/*
 * A packageable, variant-capable definition element whose only own member is a read-only
 * collection of SdgClass definitions.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgDef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        ISdgClassCollection SdgClasses
        {
            get;
        }

    }
}
