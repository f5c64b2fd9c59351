/*
 * Declares an indexable container value that holds nested container values, element values and a
 * reference to its container definition.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcContainerValue : IApmcIndexableValue
   {
      // Subcollections
      IApmcContainerValueCollection Containers { get; }
      IApmcContainerDefObjectRef DefinitionRef { get; }
      IApmcContainerValue_ElementsCollection Elements { get; }
   }
}
