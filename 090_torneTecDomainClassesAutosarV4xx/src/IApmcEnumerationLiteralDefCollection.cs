/*
 * Declares a collection of enumeration literal definitions looked up by short name; the short name
 * passed to AddNew defaults to null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcEnumerationLiteralDefCollection : IAutosarObjectCollection<IApmcEnumerationLiteralDef>
   {
      // Indexers
      new IApmcEnumerationLiteralDef this[string shortName] { get; set; }

      // Methods
      IApmcEnumerationLiteralDef AddNew(string shortName = null);
   }
}
