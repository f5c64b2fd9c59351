/*
 * Declares the members shared by definition elements: an element creation object with its factory
 * method, and lower, upper and infinite-upper multiplicities, all held as strings.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcDefinitionElement : IAutosarReferrableObject, IIdentifiable
   {
      // Properties
      IApmcElementCreationEnum ElementCreation { get; set; }
      string LowerMultiplicity { get; set; }
      string UpperMultiplicity { get; set; }
      string UpperMultiplicityIsInfinite { get; set; }

      // Methods
      IApmcElementCreationEnum CreateElementCreation();
   }
}
