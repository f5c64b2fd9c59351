/*
 * Declares an upstream-document foreign reference value inside a container, whose ValueRef points
 * to a referrable object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcUpstreamDocForeignReferenceValue : IApmcAbstractReferenceValue, IApmcReferenceValue, IApmcContainerElementValue, IApmcContainerValue_Element
   {
      // Subcollections
      IReferrableObjectRef ValueRef { get; }
   }
}
