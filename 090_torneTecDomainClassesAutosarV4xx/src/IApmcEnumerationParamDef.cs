/*
 * Declares an enumeration parameter definition that holds its literal definitions and a default
 * value stored as an identifier, with a CreateDefaultValue factory that returns one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcEnumerationParamDef : IApmcParameterDef, IApmcParamConfContainerDef_Element
   {
      // Properties
      IIdentifier DefaultValue { get; set; }

      // Methods
      IIdentifier CreateDefaultValue();

      // Subcollections
      IApmcEnumerationLiteralDefCollection Literals { get; }
   }
}
