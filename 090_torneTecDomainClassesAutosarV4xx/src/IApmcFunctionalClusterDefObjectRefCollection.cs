/*
 * Declares a collection of functional cluster definition references whose AddNew takes no short
 * name argument.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcFunctionalClusterDefObjectRefCollection : IAutosarObjectCollection<IApmcFunctionalClusterDefObjectRef>
   {
      // Methods
      IApmcFunctionalClusterDefObjectRef AddNew();
   }
}
