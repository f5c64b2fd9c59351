/*
 * Declares a collection of container definition references whose AddNew takes no short name
 * argument, unlike the named collections.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcContainerDefObjectRefCollection : IAutosarObjectCollection<IApmcContainerDefObjectRef>
   {
      // Methods
      IApmcContainerDefObjectRef AddNew();
   }
}
