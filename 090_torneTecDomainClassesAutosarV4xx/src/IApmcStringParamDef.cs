/*
 * Declares a string parameter definition whose default is a verbatim string, with a factory method
 * that returns one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcStringParamDef : IApmcParameterDef, IApmcParamConfContainerDef_Element
   {
      // Properties
      IVerbatimString DefaultValue { get; set; }

      // Methods
      IVerbatimString CreateDefaultValue();
   }
}
