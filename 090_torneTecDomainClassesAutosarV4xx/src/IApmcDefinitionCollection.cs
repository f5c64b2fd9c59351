/*
 * Declares a packageable definition collection that gathers references to functional cluster
 * definitions through FunctionalClusterRefs.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcDefinitionCollection : IAtpBlueprint, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprintable, GalroDorElement, IUploadablePackageElement, GalroDorPackage_Element
   {
      // Subcollections
      IApmcFunctionalClusterDefObjectRefCollection FunctionalClusterRefs { get; }
   }
}
