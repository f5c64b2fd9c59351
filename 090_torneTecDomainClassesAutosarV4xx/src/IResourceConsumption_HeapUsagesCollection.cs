/*
 * Declares a list of heap usage entries. Entries can be looked up by short name, narrowed to one
 * subtype, or added as one of three concrete kinds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IResourceConsumption_HeapUsagesCollection : IAutosarObjectCollection<IResourceConsumption_HeapUsage>, IList<IResourceConsumption_HeapUsage>, IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
  {
    /// <summary>
    /// Hides the inherited indexer so that short-name get and set use the heap usage type.
    /// </summary>
    new IResourceConsumption_HeapUsage this[string shortName] { get; set; }
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IResourceConsumption_HeapUsage;
    /// <summary>
    /// This generic creator takes an optional shortName that defaults to null. The three named
    /// AddNew methods below each fix TT to one kind.
    /// </summary>
    TT AddNew<TT>(string shortName = null) where TT : class, IResourceConsumption_HeapUsage;
    IMeasuredHeapUsage AddNewMeasuredHeapUsage(string shortName = null);
    IRoughEstimateHeapUsage AddNewRoughEstimateHeapUsage(string shortName = null);
    IWorstCaseHeapUsage AddNewWorstCaseHeapUsage(string shortName = null);
  }
}
