/*
 * Declares a boolean parameter definition whose default value is held as text.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcBooleanParamDef : IApmcParameterDef, IApmcParamConfContainerDef_Element
   {
      // Properties
      string DefaultValue { get; set; }
   }
}
