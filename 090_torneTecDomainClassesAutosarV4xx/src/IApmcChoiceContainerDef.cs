/*
 * Declares a choice container definition whose choices are a collection of param-conf container
 * definitions.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcChoiceContainerDef : IApmcContainerDef, IApmcParamConfContainerDef_Container, IApmcFunctionalClusterDef_Container, IIdentifiable, IReferrable
   {
      // Subcollections
      IApmcParamConfContainerDefCollection Choices { get; }
   }
}
