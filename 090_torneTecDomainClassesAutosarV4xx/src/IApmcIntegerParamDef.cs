/*
 * Declares an integer parameter definition whose default is held as a string, with minimum and
 * maximum limit values and factory methods for each.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcIntegerParamDef : IApmcParameterDef, IApmcParamConfContainerDef_Element
   {
      // Properties
      string DefaultValue { get; set; }
      ILimitValue Max { get; set; }
      ILimitValue Min { get; set; }

      // Methods
      ILimitValue CreateMax();
      ILimitValue CreateMin();
   }
}
