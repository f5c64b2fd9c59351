/*
 * Declares a collection of functional cluster value references whose AddNew takes no short name
 * argument.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcFunctionalClusterValueObjectRefCollection : IAutosarObjectCollection<IApmcFunctionalClusterValueObjectRef>
   {
      // Methods
      IApmcFunctionalClusterValueObjectRef AddNew();
   }
}
