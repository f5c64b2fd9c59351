/*
 * Declares the collection of parameter and reference definitions inside a param-conf container.
 * Elements are added through the generic AddNew or through one typed method per definition kind,
 * and are looked up by short name. GetSubcollection filters them by subtype. The same thirteen
 * kinds appear as typed targets on the container element definition reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcParamConfContainerDef_ElementsCollection : IAutosarObjectCollection<IApmcParamConfContainerDef_Element>
   {
      // Indexers
      new IApmcParamConfContainerDef_Element this[string shortName] { get; set; }

      // Methods
      new TT AddNew<TT>(string shortName = null) where TT : class, IApmcParamConfContainerDef_Element;
      IApmcBooleanParamDef AddNewApmcBooleanParamDef(string shortName = null);
      IApmcChoiceContainerReferenceDef AddNewApmcChoiceContainerReferenceDef(string shortName = null);
      IApmcContainerReferenceDef AddNewApmcContainerReferenceDef(string shortName = null);
      IApmcEnumerationParamDef AddNewApmcEnumerationParamDef(string shortName = null);
      IApmcFloatParamDef AddNewApmcFloatParamDef(string shortName = null);
      IApmcForeignReferenceDef AddNewApmcForeignReferenceDef(string shortName = null);
      IApmcInstanceReferenceDef AddNewApmcInstanceReferenceDef(string shortName = null);
      IApmcIntegerParamDef AddNewApmcIntegerParamDef(string shortName = null);
      IApmcStringParamDef AddNewApmcStringParamDef(string shortName = null);
      IApmcUpstreamDocForeignReferenceDef AddNewApmcUpstreamDocForeignReferenceDef(string shortName = null);
      IApmcUpstreamDocInstanceReferenceDef AddNewApmcUpstreamDocInstanceReferenceDef(string shortName = null);
      IApmcUriForeignReferenceDef AddNewApmcUriForeignReferenceDef(string shortName = null);
      IApmcUriInstanceReferenceDef AddNewApmcUriInstanceReferenceDef(string shortName = null);
      IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IApmcParamConfContainerDef_Element;
   }
}
