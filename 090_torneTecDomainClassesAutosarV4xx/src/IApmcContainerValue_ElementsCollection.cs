/*
 * Declares the mixed collection of element values inside a container value. Items are added
 * through the generic AddNew, constrained to element value types, or through one typed method per
 * value kind. GetSubcollection narrows the collection to a single subtype.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcContainerValue_ElementsCollection : IAutosarObjectCollection<IApmcContainerValue_Element>
   {
      // Indexers
      new IApmcContainerValue_Element this[string shortName] { get; set; }

      // Methods
      new TT AddNew<TT>(string shortName = null) where TT : class, IApmcContainerValue_Element;
      IApmcContainerReferenceValue AddNewApmcContainerReferenceValue(string shortName = null);
      IApmcForeignReferenceValue AddNewApmcForeignReferenceValue(string shortName = null);
      IApmcInstanceReferenceValue AddNewApmcInstanceReferenceValue(string shortName = null);
      IApmcNumericalParamValue AddNewApmcNumericalParamValue(string shortName = null);
      IApmcTextualParamValue AddNewApmcTextualParamValue(string shortName = null);
      IApmcUpstreamDocForeignReferenceValue AddNewApmcUpstreamDocForeignReferenceValue(string shortName = null);
      IApmcUpstreamDocInstanceReferenceValue AddNewApmcUpstreamDocInstanceReferenceValue(string shortName = null);
      IApmcUriForeignReferenceValue AddNewApmcUriForeignReferenceValue(string shortName = null);
      IApmcUriInstanceReferenceValue AddNewApmcUriInstanceReferenceValue(string shortName = null);
      IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IApmcContainerValue_Element;
   }
}
