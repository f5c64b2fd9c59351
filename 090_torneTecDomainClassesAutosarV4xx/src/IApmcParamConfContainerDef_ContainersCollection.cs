/*
 * Declares the collection of container definitions nested inside a param-conf container. It is
 * indexed by short name and has typed add methods for the choice and param-conf kinds, plus a
 * subtype filter.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcParamConfContainerDef_ContainersCollection : IAutosarObjectCollection<IApmcParamConfContainerDef_Container>
   {
      // Indexers
      new IApmcParamConfContainerDef_Container this[string shortName] { get; set; }

      // Methods
      new TT AddNew<TT>(string shortName = null) where TT : class, IApmcParamConfContainerDef_Container;
      IApmcChoiceContainerDef AddNewApmcChoiceContainerDef(string shortName = null);
      IApmcParamConfContainerDef AddNewApmcParamConfContainerDef(string shortName = null);
      IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IApmcParamConfContainerDef_Container;
   }
}
