/*
 * Declares an indexable value inside a container that references its element definition.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcContainerElementValue : IApmcIndexableValue
   {
      // Subcollections
      IApmcContainerElementDefObjectRef DefinitionRef { get; }
   }
}
