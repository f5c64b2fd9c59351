/*
 * Declares a packageable functional cluster value that holds container values and a reference to
 * its functional cluster definition.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcFunctionalClusterValue : IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IApmcAbstractValue, GalroDorPackage_Element
   {
      // Subcollections
      IApmcContainerValueCollection Containers { get; }
      IApmcFunctionalClusterDefObjectRef DefinitionRef { get; }
   }
}
