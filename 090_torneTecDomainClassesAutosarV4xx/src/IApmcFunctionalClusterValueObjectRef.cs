/*
 * Declares a reference to a functional cluster value, with a subtype tag in Dest and the
 * referenced value in Target.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcFunctionalClusterValueObjectRef : IAutosarObjectRef, IRef
   {
      // Properties
      ApmcFunctionalClusterValueSubtypesEnum Dest { get; set; }
      IApmcFunctionalClusterValue Target { get; set; }
   }
}
