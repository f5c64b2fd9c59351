/*
 * Declares a list of stack usage entries. Entries can be looked up by short name, narrowed to one
 * subtype, or added as one of three concrete kinds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IResourceConsumption_StackUsagesCollection : IAutosarObjectCollection<IResourceConsumption_StackUsage>, IList<IResourceConsumption_StackUsage>, IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
  {
    /// <summary>
    /// Hides the inherited indexer so that short-name get and set use the stack usage type.
    /// </summary>
    new IResourceConsumption_StackUsage this[string shortName] { get; set; }
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IResourceConsumption_StackUsage;
    /// <summary>
    /// This generic creator takes an optional shortName that defaults to null. The three named
    /// AddNew methods below each fix TT to one concrete kind.
    /// </summary>
    TT AddNew<TT>(string shortName = null) where TT : class, IResourceConsumption_StackUsage;
    IMeasuredStackUsage AddNewMeasuredStackUsage(string shortName = null);
    IRoughEstimateStackUsage AddNewRoughEstimateStackUsage(string shortName = null);
    IWorstCaseStackUsage AddNewWorstCaseStackUsage(string shortName = null);
  }
}
