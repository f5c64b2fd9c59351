/*
 * Declares a reference definition element that points to a single container definition through
 * DestinationRef.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcContainerReferenceDef : IApmcReferenceDef, IApmcContainerElementDef, IApmcParamConfContainerDef_Element
   {
      // Subcollections
      IApmcContainerDefObjectRef DestinationRef { get; }
   }
}
