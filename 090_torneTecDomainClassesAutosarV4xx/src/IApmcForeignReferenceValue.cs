/*
 * Declares a foreign reference value inside a container, whose ValueRef points to a referrable
 * object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcForeignReferenceValue : IApmcReferenceValue, IApmcAbstractReferenceValue, IApmcContainerElementValue, IApmcContainerValue_Element
   {
      // Subcollections
      IReferrableObjectRef ValueRef { get; }
   }
}
