/*
 * Declares a reference to a container value, with a subtype tag in Dest and the referenced value
 * in Target.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcContainerValueObjectRef : IAutosarObjectRef, IRef
   {
      // Properties
      ApmcContainerValueSubtypesEnum Dest { get; set; }
      IApmcContainerValue Target { get; set; }
   }
}
