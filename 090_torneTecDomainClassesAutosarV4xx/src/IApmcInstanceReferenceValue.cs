/*
 * Declares an instance reference value inside a container. Its target is held as an any-instance
 * reference, with a factory method that returns one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcInstanceReferenceValue : IApmcAbstractInstanceReferenceValue, IApmcReferenceValue, IApmcContainerElementValue, IApmcContainerValue_Element
   {
      // Properties
      IAnyInstanceRef ValueIref { get; set; }

      // Methods
      IAnyInstanceRef CreateValueIref();
   }
}
