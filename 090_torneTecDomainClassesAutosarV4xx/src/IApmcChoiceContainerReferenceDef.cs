/*
 * Declares a reference definition element whose destinations are a collection of references to
 * container definitions.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcChoiceContainerReferenceDef : IApmcReferenceDef, IApmcContainerElementDef, IApmcParamConfContainerDef_Element
   {
      // Subcollections
      IApmcContainerDefObjectRefCollection DestinationRefs { get; }
   }
}
