/*
 * Declares a parameter-configuration container definition that keeps nested container definitions
 * and parameter or reference element definitions in separate collections.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcParamConfContainerDef : IApmcContainerDef, IApmcParamConfContainerDef_Container, IApmcFunctionalClusterDef_Container, IIdentifiable, IReferrable
   {
      // Subcollections
      IApmcParamConfContainerDef_ContainersCollection Containers { get; }
      IApmcParamConfContainerDef_ElementsCollection Elements { get; }
   }
}
