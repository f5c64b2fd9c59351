/*
 * Declares the collection of container definitions directly under a functional cluster definition.
 * It is indexed by short name and has typed add methods for choice and param-conf containers, plus
 * a subtype filter.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcFunctionalClusterDef_ContainersCollection : IAutosarObjectCollection<IApmcFunctionalClusterDef_Container>
   {
      // Indexers
      new IApmcFunctionalClusterDef_Container this[string shortName] { get; set; }

      // Methods
      new TT AddNew<TT>(string shortName = null) where TT : class, IApmcFunctionalClusterDef_Container;
      IApmcChoiceContainerDef AddNewApmcChoiceContainerDef(string shortName = null);
      IApmcParamConfContainerDef AddNewApmcParamConfContainerDef(string shortName = null);
      IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IApmcFunctionalClusterDef_Container;
   }
}
