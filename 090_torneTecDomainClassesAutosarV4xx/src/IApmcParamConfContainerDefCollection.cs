/*
 * Declares a collection of param-conf container definitions looked up by short name; the short
 * name passed to AddNew defaults to null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcParamConfContainerDefCollection : IAutosarObjectCollection<IApmcParamConfContainerDef>
   {
      // Indexers
      new IApmcParamConfContainerDef this[string shortName] { get; set; }

      // Methods
      IApmcParamConfContainerDef AddNew(string shortName = null);
   }
}
