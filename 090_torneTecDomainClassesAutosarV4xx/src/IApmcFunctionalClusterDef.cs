/*
 * Declares a packageable functional cluster definition whose Containers collection holds its
 * choice and param-conf container definitions directly beneath it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcFunctionalClusterDef : IAutosarReferrableObject, IAtpBlueprint, IPackageableElement, ICollectableElement, IHasVariationPoint, IApmcDefinitionElement, IApmcAbstractDefinition, IAtpBlueprintable, GalroDorElement, IUploadablePackageElement, GalroDorPackage_Element
   {
      // Subcollections
      IApmcFunctionalClusterDef_ContainersCollection Containers { get; }
   }
}
