/*
 * Declares a reference to a functional cluster definition, with a subtype tag in Dest and the
 * referenced definition in Target.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcFunctionalClusterDefObjectRef : IAutosarObjectRef, IRef
   {
      // Properties
      ApmcFunctionalClusterDefSubtypesEnum Dest { get; set; }
      IApmcFunctionalClusterDef Target { get; set; }
   }
}
