/*
 * Declares a reference to a container definition. Dest holds a subtype tag, Target holds the
 * referenced definition through the general interface, and two typed properties expose it as a
 * choice or param-conf container.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcContainerDefObjectRef : IAutosarObjectRef, IRef
   {
      // Properties
      ApmcContainerDefSubtypesEnum Dest { get; set; }
      IApmcContainerDef Target { get; set; }
      IApmcChoiceContainerDef TargetAsApmcChoiceContainerDef { get; set; }
      IApmcParamConfContainerDef TargetAsApmcParamConfContainerDef { get; set; }
   }
}
