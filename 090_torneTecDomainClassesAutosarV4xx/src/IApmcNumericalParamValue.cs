/*
 * Declares a numerical parameter value inside a container, held as a string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcNumericalParamValue : IApmcParameterValue, IApmcContainerElementValue, IApmcContainerValue_Element
   {
      // Properties
      string Value { get; set; }
   }
}
