/*
 * Declares a container element value whose ValueRef points to another container value.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcContainerReferenceValue : IApmcReferenceValue, IApmcContainerElementValue, IApmcContainerValue_Element
   {
      // Subcollections
      IApmcContainerValueObjectRef ValueRef { get; }
   }
}
