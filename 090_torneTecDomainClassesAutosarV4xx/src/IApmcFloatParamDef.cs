/*
 * Declares a floating-point parameter definition with a double default value, a HasDefaultValue
 * flag, and minimum and maximum limit values that each have a factory method.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcFloatParamDef : IApmcParameterDef, IApmcParamConfContainerDef_Element
   {
      // Properties
      double DefaultValue { get; set; }
      bool HasDefaultValue { get; set; }
      ILimitValue Max { get; set; }
      ILimitValue Min { get; set; }

      // Methods
      ILimitValue CreateMax();
      ILimitValue CreateMin();
   }
}
