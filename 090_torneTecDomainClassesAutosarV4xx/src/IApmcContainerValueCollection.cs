/*
 * Declares a named collection of container values.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcContainerValueCollection : IAutosarObjectCollection<IApmcContainerValue>
   {
      // Indexers
      new IApmcContainerValue this[string shortName] { get; set; }

      // Methods
      IApmcContainerValue AddNew(string shortName = null);
   }
}
