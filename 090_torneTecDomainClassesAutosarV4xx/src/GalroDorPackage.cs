using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    ///   Specifies an AUTOSAR package. This may group packageable elements.
    ///   Base: AtpBlueprint
    /// </summary>
    public interface GalroDorPackage : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpBlueprint, ICollectableElement, IAtpBlueprintable, IAutosarPackageFoundation, IHasVariationPoint, GalroDorPackage_Element
    {

        /// <summary>
        /// Get ReferenceBases element(collection).　
        /// </summary>
        IReferenceBaseCollection ReferenceBases {
            // Returns a collection rather than a settable value, so callers change its contents in
            // place and never replace it.
            get;
        }

        /// <summary>
        /// Get Elements element(collection).　
        /// </summary>
        GalroDorPackage_ElementsCollection Elements {
            // Holds the elements grouped directly in this package; nested packages are kept apart
            // in ArPackages.
            get;
        }

        /// <summary>
        /// Get ArPackages element(collection).　
        /// </summary>
        GalroDorPackageCollection ArPackages {
            // Sub-packages form a tree, each level keyed by short name through this collection.
            get;
        }

    }
}
