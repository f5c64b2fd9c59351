/*
 * Declares a textual parameter value inside a container, held as a verbatim string, with a factory
 * method that returns one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcTextualParamValue : IApmcParameterValue, IApmcContainerElementValue, IApmcContainerValue_Element
   {
      // Properties
      IVerbatimString Value { get; set; }

      // Methods
      IVerbatimString CreateValue();
   }
}
