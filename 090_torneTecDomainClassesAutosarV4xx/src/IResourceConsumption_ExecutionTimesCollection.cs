/*
 * Declares a list of execution-time entries. Entries can be looked up by short name, narrowed to
 * one subtype through GetSubcollection, or added as one of four concrete kinds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IResourceConsumption_ExecutionTimesCollection : IAutosarObjectCollection<IResourceConsumption_ExecutionTime>, IList<IResourceConsumption_ExecutionTime>, IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
  {
    /// <summary>
    /// Hides the inherited indexer so that reading and assigning by short name both use the
    /// execution-time type.
    /// </summary>
    new IResourceConsumption_ExecutionTime this[string shortName] { get; set; }
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IResourceConsumption_ExecutionTime;
    /// <summary>
    /// This generic creator takes an optional shortName that defaults to null. The four named
    /// AddNew methods below each fix TT to one concrete kind.
    /// </summary>
    TT AddNew<TT>(string shortName = null) where TT : class, IResourceConsumption_ExecutionTime;
    IAnalyzedExecutionTime AddNewAnalyzedExecutionTime(string shortName = null);
    IMeasuredExecutionTime AddNewMeasuredExecutionTime(string shortName = null);
    IRoughEstimateOfExecutionTime AddNewRoughEstimateOfExecutionTime(string shortName = null);
    ISimulatedExecutionTime AddNewSimulatedExecutionTime(string shortName = null);
  }
}
